/*
 * Shows the per-file status of a watermark-removal run and drives that run on a BackgroundWorker.
 * SetDataTableToGrid copies the file table, binds a fresh two-column status table to the grid and
 * starts the worker. DoWork hands the copy and this control to MergeProcess.RemoveWatermarks.
 * MergeProcess then calls SetStatus and AskPassword from the worker thread, and both marshal onto
 * the UI thread with Invoke. When the run completes, Stop is disabled, Back is enabled and an
 * alert is shown if any row reads Common.Completed. Stop and Skip talk to the run only through
 * static flags on Common.
 */
namespace PDF_Merge
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using SysFramework.Tools;

  /// <summary>
  /// The "Remove" status tab: lists the files with their status while MergeProcess removes the
  /// watermarks in the background.
  /// </summary>
  public class MergeProcessPresenter : UserControl
  {
    /// <summary>
    /// Static and reassigned by every constructor, so all instances log through the same named
    /// logger.
    /// </summary>
    private static log4net.ILog m_objLogFile;
    private string m_strclassName = "MergeProcessPresenter";
    /// <summary>
    /// The Add tab's presenter, which btn_back_Click resets on either answer.
    /// </summary>
    private Scan_Presenter m_objScanPresenter = null;
    private BackgroundWorker m_objWorker = null;
    /// <summary>
    /// The worker's private copy of the file table; row i of m_objStatusTable is built from row i
    /// of this copy, so one row index addresses both.
    /// </summary>
    private DataTable m_objDataTable = null;
    private DataTable m_objStatusTable = null;
    private string m_strDestination = null;
    private string m_strSourceFolder = null;
    private System.Windows.Forms.DataGridView gv_Status;
    private SysFramework.Tools.SysPanel.SysPanel pnl_buttons;
    private SysFramework.Tools.SysButton.SysButton btn_stop;
    public SysFramework.Tools.SysButton.SysButton btn_back;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MergeProcessPresenter(Scan_Presenter p_objScanPresenter)
    {
      m_objLogFile = log4net.LogManager.GetLogger("MergeProcessPresenter");
      m_objScanPresenter = p_objScanPresenter;
      InitializeComponent();
      // One worker serves every run, so a new run can start only after the previous one has
      // completed (see IsBusy).
      m_objWorker = new BackgroundWorker();
      m_objWorker.DoWork += m_objWorker_DoWork;
      m_objWorker.RunWorkerCompleted += m_objWorker_RunWorkerCompleted;
    }

    /// <summary>
    /// True while a removal runs.
    /// </summary>
    public bool IsBusy
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return m_objWorker.IsBusy; }
    }

    /// <summary>
    /// Lists every file of p_objDataTable and starts removing the watermarks into
    /// p_strDestination.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetDataTableToGrid(DataTable p_objDataTable, string p_strDestination, string p_strSourceFolder)
    {
      string l_strFunctionName = "SetDataTableToGrid";
      try
      {
        // The worker reads its own copy, so the Add tab's grid stays on the UI thread.
        // A password typed into the current row stays a proposed value until its edit ends.
        foreach (DataRow l_objRow in p_objDataTable.Rows)
          l_objRow.EndEdit();
        // Copy duplicates schema and rows, so later edits to the Add tab's table do not reach the
        // running worker.
        m_objDataTable = p_objDataTable.Copy();
        m_strDestination = p_strDestination;
        m_strSourceFolder = p_strSourceFolder;
        // A new status table per run: every file starts with an empty Status, e.g. two listed
        // files give two rows of (path, "").
        m_objStatusTable = new DataTable();
        m_objStatusTable.Columns.Add("Selected File(s)", typeof(string));
        m_objStatusTable.Columns.Add("Status", typeof(string));
        foreach (DataRow l_objRow in m_objDataTable.Rows)
          m_objStatusTable.Rows.Add(l_objRow[0].ToString(), string.Empty);
        gv_Status.DataSource = m_objStatusTable;
        gv_Status.Columns[0].Width = 650;
        gv_Status.Columns[1].Width = 150;
        // Stop is enabled only for the span of a run; RunWorkerCompleted disables it again.
        btn_stop.Enabled = true;
        // DoWork runs on a pool thread from here on; this method returns at once.
        m_objWorker.RunWorkerAsync();
      }
      catch (Exception ex)
      {
        m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + l_strFunctionName + ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void m_objWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      // Any exception thrown here ends the run and reaches the completed handler as e.Error
      // instead of being thrown on the UI thread.
      new MergeProcess(m_objDataTable, this).RemoveWatermarks(m_strDestination, m_strSourceFolder);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void m_objWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // RunWorkerCompleted is raised on the thread that started the worker (the UI thread here),
      // so the buttons can be touched directly.
      if (e.Error != null)
        m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: m_objWorker_RunWorkerCompleted" + e.Error);
      btn_stop.Enabled = false;
      btn_back.Enabled = true;
      // Counts the rows whose Status equals Common.Completed; the alert appears only if at least
      // one file finished, so a run where every file failed or was skipped ends silently.
      if (m_objStatusTable.Select("Status = '" + Common.Completed + "'").Length > 0)
        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.AttachmentExtract, Choice.OK, IconType.Information);
    }

    /// <summary>
    /// Shows p_strStatus for row p_intRow; called from the worker.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStatus(int p_intRow, string p_strStatus)
    {
      // Invoke blocks the worker until the UI thread has written the cell, and the bound grid
      // shows it through the DataTable. p_intRow must be a valid row of the status table.
      this.Invoke(new MethodInvoker(delegate { m_objStatusTable.Rows[p_intRow][1] = p_strStatus; }));
    }

    /// <summary>
    /// Asks for the password of p_strFileName through DecryptPassword; null when skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string AskPassword(string p_strFileName)
    {
      // Written inside the delegate; this is safe to read afterwards because Invoke does not
      // return until the delegate has finished.
      string l_strPassword = null;
      this.Invoke(new MethodInvoker(delegate
      {
        DecryptPassword l_objDecryptPassword = new DecryptPassword();
        l_objDecryptPassword.lbl_pdfName.Text = p_strFileName;
        // Skip hides the dialog; under Mono a hidden dialog must end itself to free its owner.
        l_objDecryptPassword.VisibleChanged += delegate
        {
          if (!l_objDecryptPassword.Visible && l_objDecryptPassword.Modal)
            l_objDecryptPassword.DialogResult = DialogResult.Cancel;
        };
        // Modal on the UI thread while the worker waits inside Invoke, so the run pauses until the
        // dialog ends.
        l_objDecryptPassword.ShowDialog(this);
        l_strPassword = l_objDecryptPassword.txt_password.Text;
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
        // explicitly.
        l_objDecryptPassword.Dispose();
      }));
      // Common.skip works as a one-shot flag. It is cleared here so the next file is asked for
      // again. When it is set, the result is null even if text was typed.
      if (Common.skip)
      {
        Common.skip = false;
        return null;
      }
      // This can be an empty string when the box was left empty; only the skip path returns null.
      return l_strPassword;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btn_stop_Click(object sender, EventArgs e)
    {
      // Stop only sets Common.stop after the user answers Yes. The button stays enabled until the
      // worker completes.
      if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Stop, Choice.YesNo, IconType.Question) == DialogResult.Yes)
        Common.stop = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btn_back_Click(object sender, EventArgs e)
    {
      string l_strFunctionName = "btn_back_Click";
      try
      {
        // Yes keeps the files and settings; No clears the list and the options.
        if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.PreviousSettings, Choice.YesNo, IconType.Question) == DialogResult.Yes)
        {
          m_objScanPresenter.ClearDataTable(true);
        }
        else
        {
          // IsBack is set only on the No path; the Yes path keeps the file-name list.
          Common.IsBack = true;
          Common.f_lstFileName.Clear();
          m_objScanPresenter.ClearDataTable(false);
          m_objScanPresenter.ClearSettings();
        }
        // Reset on both answers.
        Common.SucessfullyScanned = false;
      }
      catch (Exception ex)
      {
        m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + l_strFunctionName + ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.gv_Status = new System.Windows.Forms.DataGridView();
      this.pnl_buttons = new SysFramework.Tools.SysPanel.SysPanel();
      this.btn_stop = new SysFramework.Tools.SysButton.SysButton();
      this.btn_back = new SysFramework.Tools.SysButton.SysButton();
      ((System.ComponentModel.ISupportInitialize)(this.gv_Status)).BeginInit();
      this.pnl_buttons.SuspendLayout();
      this.SuspendLayout();
      // 
      // gv_Status
      // 
      this.gv_Status.AllowUserToAddRows = false;
      this.gv_Status.AllowUserToDeleteRows = false;
      this.gv_Status.BackgroundColor = System.Drawing.Color.White;
      this.gv_Status.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gv_Status.Name = "gv_Status";
      this.gv_Status.ReadOnly = true;
      this.gv_Status.RowHeadersVisible = false;
      this.gv_Status.TabIndex = 0;
      // 
      // pnl_buttons
      // 
      this.pnl_buttons.BackgroundImage = global::PDF_Merge.Properties.Resources.back;
      this.pnl_buttons.Controls.Add(this.btn_stop);
      this.pnl_buttons.Controls.Add(this.btn_back);
      this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_buttons.Name = "pnl_buttons";
      this.pnl_buttons.Size = new System.Drawing.Size(951, 36);
      this.pnl_buttons.TabIndex = 1;
      // 
      // btn_stop
      // 
      this.btn_stop.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_stop.ForeColor = System.Drawing.Color.MidnightBlue;
      this.btn_stop.Location = new System.Drawing.Point(671, 5);
      this.btn_stop.Name = "btn_stop";
      this.btn_stop.Size = new System.Drawing.Size(117, 26);
      this.btn_stop.TabIndex = 0;
      this.btn_stop.Text = "&Stop";
      this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
      // 
      // btn_back
      // 
      this.btn_back.Enabled = false;
      this.btn_back.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_back.ForeColor = System.Drawing.Color.MidnightBlue;
      this.btn_back.Location = new System.Drawing.Point(803, 5);
      this.btn_back.Name = "btn_back";
      this.btn_back.Size = new System.Drawing.Size(117, 26);
      this.btn_back.TabIndex = 1;
      this.btn_back.Text = "&Back";
      this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
      // 
      // MergeProcessPresenter
      // 
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.gv_Status);
      this.Controls.Add(this.pnl_buttons);
      this.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Name = "MergeProcessPresenter";
      this.Size = new System.Drawing.Size(951, 454);
      ((System.ComponentModel.ISupportInitialize)(this.gv_Status)).EndInit();
      this.pnl_buttons.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
