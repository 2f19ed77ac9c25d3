/*
 * Builds the main window: the constructor lays out the form, fills it with a Scan_Presenter that
 * is given this form, then hands that presenter to a MergeProcessPresenter. Closing the form
 * during a busy run either sets the shared Common.stop flag or cancels the close.
 */
namespace PDF_Merge
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using SysFramework.Tools;

  /// <summary>
  /// The main window: holds the Add tab (Scan_Presenter) and the status control it puts on the
  /// "Remove" tab.
  /// </summary>
  public class MainForm : Form
  {
    private static log4net.ILog m_objLogFile;
    private string m_strclassName = "MainForm";
    private Scan_Presenter m_objScanPresenter = null;
    public MergeProcessPresenter MergeProcessPresenterObj = null;
    public bool reActivatetion = false;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MainForm(string strServer, string strDatabase)
    {
      string l_strFunctionName = "MainForm";
      try
      {
        // The logger is set first so the catch below can report a failure; a later failure leaves
        // the fields after it null.
        m_objLogFile = log4net.LogManager.GetLogger("MainForm");
        InitializeComponent();
        m_objScanPresenter = new Scan_Presenter(this);
        m_objScanPresenter.Dock = DockStyle.Fill;
        // The designer's ActiveCaptionText is white under Mono, which hid the option labels.
        m_objScanPresenter.ForeColor = System.Drawing.SystemColors.ControlText;
        this.Controls.Add(m_objScanPresenter);
        // Needs the scan presenter built first; FormClosing checks this field for null because the
        // constructor may fail before here.
        MergeProcessPresenterObj = new MergeProcessPresenter(m_objScanPresenter);
      }
      catch (Exception ex)
      {
        m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + l_strFunctionName + ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing while a removal runs asks first; Yes stops the run after the current file.
      if (MergeProcessPresenterObj != null && MergeProcessPresenterObj.IsBusy)
      {
        // RemoveWatermarks reads Common.stop before each row.
        if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Camcel_Previous, Choice.YesNo, IconType.Question) == DialogResult.Yes)
          Common.stop = true;
        else
          e.Cancel = true;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1100, 680);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = Common.AppName + " " + Common.APPVERSION;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.ResumeLayout(false);
    }
  }
}
