/*
 * A small modal window with a marquee bar, shown while a folder scan runs. It has no control box,
 * so its Stop button is the user's only action. Stop only raises the shared Common.ScanningStop
 * flag and leaves it to the scan to end. Hiding the window ends its modal loop, so whoever hides
 * it also releases the owner.
 */
namespace PDF_Merge.UserControls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;

  /// <summary>
  /// The small window shown while a folder scan runs; Stop ends the scan.
  /// </summary>
  public class SpinnerWindow : Form
  {
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Label lbl_scanning;
    private SysFramework.Tools.SysButton.SysButton btn_stop;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SpinnerWindow()
    {
      InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btn_stop_Click(object sender, EventArgs e)
    {
      // This handler neither closes nor hides the window itself.
      Common.ScanningStop = true;
    }

    /// <summary>
    /// Hiding the window while it is shown as a dialog ends the dialog, as Windows does, so the
    /// owner is enabled again under Mono too.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnVisibleChanged(EventArgs e)
    {
      base.OnVisibleChanged(e);
      if (!Visible && Modal)
        DialogResult = DialogResult.Cancel;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.lbl_scanning = new System.Windows.Forms.Label();
      this.btn_stop = new SysFramework.Tools.SysButton.SysButton();
      this.SuspendLayout();
      // 
      // lbl_scanning
      // 
      this.lbl_scanning.AutoSize = true;
      this.lbl_scanning.Location = new System.Drawing.Point(20, 15);
      this.lbl_scanning.Name = "lbl_scanning";
      this.lbl_scanning.Text = "Scanning, please wait...";
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(20, 40);
      this.progressBar1.MarqueeAnimationSpeed = 30;
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(260, 18);
      this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      // 
      // btn_stop
      // 
      this.btn_stop.Location = new System.Drawing.Point(105, 70);
      this.btn_stop.Name = "btn_stop";
      this.btn_stop.Size = new System.Drawing.Size(90, 26);
      this.btn_stop.Text = "Stop";
      this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
      // 
      // SpinnerWindow
      // 
      this.ClientSize = new System.Drawing.Size(300, 110);
      this.ControlBox = false;
      this.Controls.Add(this.lbl_scanning);
      this.Controls.Add(this.progressBar1);
      this.Controls.Add(this.btn_stop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "SpinnerWindow";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = Common.AppName;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
