/*
 * Builds the list of PDF files to process in a grid bound to a DataTable, collects passwords for
 * protected files, and hands the list to the main form's processing control on a second tab. Files
 * come in through the ScanPresenter helper and folders through m_oWorker. The Remove button
 * (btn_merge) checks the list and destination, then Process_BWorker opens each editable row's file
 * to count rows still lacking a password. Its completion handler asks the user how to go on before
 * unlockPDF switches tabs. Static Common flags carry state between these handlers, and several are
 * raised only around a tab switch or table clear, so that the Selecting and row events react
 * differently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using log4net;
using PDF_Merge;
using SYSLocalLibrary;
using SysStartUpHelper;
using SysFramework.Tools;
using System.Linq;
using WatermarkRemoval;

namespace PDF_Merge
{
    /// <summary>
    /// The control is built with the owning MainForm, whose processing control and reactivation
    /// state it uses; unlockPDF and the Exit item both read that form.
    /// </summary>
    public class Scan_Presenter : UserControl
    {
        /// <summary>
        /// The designer container, which owns the tooltip and context menu, is disposed only when
        /// disposing is true; the base call runs in either case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Class name written into each error message this control logs.
        /// </summary>
        string m_strclassName = "Scan_Presenter";
        /// <summary>
        /// Worker for Add Folder. Its DoWork fills the grid from m_folderPath through the
        /// presenter, and its completion handler reports duplicates or an empty folder and sets the
        /// buttons. The designer's backgroundWorker field is wired to the same handlers, but
        /// LoadNewFolderPath starts this one.
        /// </summary>
        BackgroundWorker m_oWorker = null;
        /// <summary>
        /// Preview worker. The constructor attaches M_WorkerPreview_DoWork, which writes the first
        /// row's file into the Preview folder, and the completion handler that builds a viewer on
        /// the result.
        /// </summary>
        private BackgroundWorker m_WorkerPreview = null;
		/// <summary>
		/// Password-check worker started by btn_merge_Click. Process_Backgroundworker counts
		/// editable rows without a usable password, and Process_RunWorkerCompleted decides whether
		/// processing starts.
		/// </summary>
		private BackgroundWorker Process_BWorker = null;
		/// <summary>
		/// The file list bound to gv_Files. The scan, move and row handlers read column 0 as the
		/// file path and column 2 as the password or the "Enter Password" placeholder. Load creates
		/// the table, and DOChange and getDatatable replace the reference.
		/// </summary>
		DataTable m_objDataTable = null;
		/// <summary>
		/// Static, so all instances share one logger; each constructor sets it again to the same
		/// named logger.
		/// </summary>
		private static ILog m_objLogFile;
		/// <summary>
		/// Number of rows the last password scan found without a password.
		/// Process_RunWorkerCompleted compares it with the table's row count to decide whether any
		/// file can go ahead.
		/// </summary>
		int Checkgrid = 0;
		private MainForm _mainform = null;
		/// <summary>
		/// Folder picked through Add Folder and read by backgroundWorker_DoWork. The scan
		/// completion handler empties it before calling unlockPDF, so on that route the processing
		/// control receives an empty folder path.
		/// </summary>
		private string m_folderPath = null;
		/// <summary>
		/// Set by the password scan when at least one row was counted in Checkgrid; read and reset
		/// by the completion handler.
		/// </summary>
		bool IsPasswordEmpty = false;
		private int m_rowIndex = 0;
		/// <summary>
		/// Public flag that the completion handler raises only for the length of a tab switch or an
		/// unlockPDF call, then lowers again.
		/// </summary>
		public bool f_progressflag = false;
        /// <summary>
        /// Helper given this control. It builds the table's columns, loads chosen files and folders
        /// into the grid, removes rows and sizes the columns.
        /// </summary>
        private ScanPresenter m_objPresenter = null;
        private ClassResourceManager m_objClassResourceManager = null;
        /// <summary>
        /// Shortcut-key map taken from the resource manager at construction and exposed to other
        /// classes.
        /// </summary>
        public Dictionary<int, string> m_dictShortcutKeys = null;
        private object obj_LDBookMarkes = new object();
        /// <summary>
        /// Paths of files treated as password protected. The grid's row and value handlers only
        /// read it: they match column 0 against it to put the "Enter Password" placeholder back
        /// into an empty password cell.
        /// </summary>
        public List<String> ProtectedFiles = new List<String>();
        /// <summary>
        /// Spinner shown as a modal dialog during scans. Workers queue ShowDialog through
        /// BeginInvoke, so the worker thread is not blocked, and the completion handlers queue
        /// Hide.
        /// </summary>
        private PDF_Merge.UserControls.SpinnerWindow scanning = new PDF_Merge.UserControls.SpinnerWindow();
        private System.ComponentModel.IContainer components = null;
        private SysFramework.Tools.SysPanel.SysPanel pnl_Main;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Main_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_header;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Grid_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_gridView;
        private SysFramework.Tools.SysPanel.SysPanel pnl_addButtons;
        private SysFramework.Tools.SysButton.SysButton btn_addFiles;
        private SysFramework.Tools.SysButton.SysButton btn_addFolders;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Header_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_headerImg;
        private SysFramework.Tools.SysPanel.SysPanel pnl_menuStrip;
        /// <summary>
        /// The designer labels it "&amp;Remove". Its click validates the list and destination, then
        /// starts the password scan.
        /// </summary>
        public SysFramework.Tools.SysButton.SysButton btn_merge;
        public SysFramework.Tools.SysButton.SysButton btn_Remove;
        public SysFramework.Tools.SysButton.SysButton btn_removeall;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl_split_merge;
        private System.Windows.Forms.TabPage tabPage_AddPDF;
        private System.Windows.Forms.GroupBox groupBox_merge_split_option;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel1;
        /// <summary>
        /// Public so other classes can read the grid. Its handlers mask the password column and
        /// keep the placeholder in protected rows.
        /// </summary>
        public System.Windows.Forms.DataGridView gv_Files;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        public SysFramework.Tools.SysButton.SysButton btn_changepath;
        private System.Windows.Forms.CheckBox chk_encryption;
        /// <summary>
        /// Second tab, which unlockPDF fills with the main form's processing control.
        /// tabControl_split_merge_Selecting consults Common.isExtract before allowing changes while
        /// it is selected.
        /// </summary>
        private System.Windows.Forms.TabPage tab_status;
        public SysFramework.Tools.SysButton.SysButton sysButton_movedown;
        public SysFramework.Tools.SysButton.SysButton sysButton_moveup;
        private System.Windows.Forms.RadioButton rdo_save;
        private PDFView.PDFViewer pdfViewer1;
        /// <summary>
        /// Public print option. When it is checked, rdo_print_CheckedChanged hides the encryption
        /// and hierarchy options and disables the destination controls.
        /// </summary>
        public System.Windows.Forms.RadioButton rdo_print;
        private System.Windows.Forms.TextBox txt_savingpath;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.CheckBox CBMaintainFolderHierarchy;
        public SysFramework.Tools.SysButton.SysButton btn_preview;
        private SysFramework.Tools.SysMenuStrip.SysMenuStrip sysMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addfiles_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Addfolder_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem help_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutus;
        private System.Windows.Forms.ToolStripMenuItem website;
        public System.Windows.Forms.ToolStripMenuItem buy;
        private System.Windows.Forms.ToolStripMenuItem support;
        /// <summary>
        /// The constructor enables it only for a non-demo build with a licence file present. Its
        /// click offers to delete that file.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem reActivateLicenseToolStripMenuItem;

        /// <summary>
        /// The logger is set before InitializeComponent, so a failure in the designer code reaches
        /// the catch with a logger to write to. ScanPresenter is created afterwards and so receives
        /// this control once its child controls exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Scan_Presenter(MainForm mainForm = null)
        {
            string l_strFunctionName = "Scan_Presenter";
            try
            {
                m_objClassResourceManager = new ClassResourceManager("PDF_Merge", System.Reflection.Assembly.GetExecutingAssembly());
                m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;
                m_objLogFile = log4net.LogManager.GetLogger("Scan_Presenter");
                 _mainform = mainForm;
            // Must run before reActivateLicenseToolStripMenuItem is touched below, because the
            // designer code creates that item; otherwise the Enabled assignment throws and the
            // catch logs it.
            InitializeComponent();
            m_oWorker = new BackgroundWorker();
            m_WorkerPreview = new BackgroundWorker();
            m_objPresenter = new ScanPresenter(this);
			Process_BWorker = new System.ComponentModel.BackgroundWorker();
			// Each handler is removed before it is added, so it stays subscribed once per worker
			// even if this code runs again on the same worker; removing a handler that is not
			// attached has no effect.
			Process_BWorker.DoWork -= Process_Backgroundworker;
			Process_BWorker.DoWork += Process_Backgroundworker;
			Process_BWorker.RunWorkerCompleted -= Process_RunWorkerCompleted;
			Process_BWorker.RunWorkerCompleted += Process_RunWorkerCompleted;
            m_oWorker.DoWork -= backgroundWorker_DoWork;
            m_oWorker.DoWork += backgroundWorker_DoWork;
            m_oWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            m_oWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            m_WorkerPreview.DoWork -= M_WorkerPreview_DoWork;
            m_WorkerPreview.DoWork += M_WorkerPreview_DoWork;
            m_WorkerPreview.RunWorkerCompleted -= M_WorkerPreview_RunWorkerCompleted;
            m_WorkerPreview.RunWorkerCompleted += M_WorkerPreview_RunWorkerCompleted;

            // The reactivation item is enabled only when the build is not a demo, a pad.pcf file
            // sits next to the executing assembly, and the main form is not already reactivating;
            // in every other case it is disabled.
            if (!Common.IsDemo && System.IO.File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "pad.pcf") && !mainForm.reActivatetion)
            {
                reActivateLicenseToolStripMenuItem.Enabled = true; 
            }
            else
            {
                reActivateLicenseToolStripMenuItem.Enabled = false;
            }
        }
            catch (Exception l_objexcp)
        {
            // Any failure leaves the control partly initialised. The error is logged with the
            // class and constructor name, and construction still completes.
            m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                    + l_strFunctionName + l_objexcp);
        }
    }

        /// <summary>
        /// Builds a fresh viewer on Preview\Preview.pdf beside the executing assembly, docks it to
        /// fill, and stores it in the pdfViewer1 field. It runs after M_WorkerPreview_DoWork has
        /// written into that folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void M_WorkerPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string previewPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview";
                pdfViewer1 = new PDFView.PDFViewer();
                try
                {
                    // A failure to load the file is ignored, so the viewer is still docked when
                    // the preview file is missing or unreadable.
                    pdfViewer1.FileName = previewPath + "\\Preview.pdf";
                }
                catch (Exception)
                {

                }
                pdfViewer1.Dock = DockStyle.Fill;

            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + l_objexcp);
            }
        }

        /// <summary>
        /// Runs on the worker thread. For each row whose password cell is editable, it tries to
        /// open the file from column 0 with Aspose.Pdf. It counts in Checkgrid the rows that still
        /// need a password and sets IsPasswordEmpty if any do. Rows with a read-only password cell
        /// are skipped. Process_RunWorkerCompleted reads the results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Process_Backgroundworker(object sender, DoWorkEventArgs e)
		{
			try
			{
                // Once a scan has succeeded, a second start does nothing until SucessfullyScanned
                // is reset by the back button, by ClearDataTable, or by the stopped-scan, "No" or
                // Cancel, and "add more files" paths in Process_RunWorkerCompleted.
                if (Common.SucessfullyScanned)
                    return;
                // Reset here, so the count reflects only this scan; Process_RunWorkerCompleted
                // also zeroes it on the "add more files" path.
                Checkgrid = 0;
				// Raised for the length of the scan. Process_RunWorkerCompleted lowers it only on
				// the paths that run to its end, not on its early returns.
				Common.IsFoldersBrowsing = true;
				  // ShowDialog is queued onto the UI thread with BeginInvoke, so the worker does
				  // not wait for the modal spinner and goes straight on to the file checks.
				  this.BeginInvoke(new Action(() => scanning.ShowDialog()));
				Aspose.Pdf.Document objpdfdocument = null;
				IsPasswordEmpty = false;
				foreach (DataGridViewRow dataGridViewRow in gv_Files.Rows)
				{
					if (!dataGridViewRow.Cells[2].ReadOnly)
					{
						try
						{
							// Common.ScanningStop ends the scan early. The completed handler then
							// starts no processing.
							if (Common.ScanningStop)
								return;
							// The document is reset on each pass, so a file that cannot be opened
							// leaves it null.
							objpdfdocument = null;
							// The document is opened without a password. A file this constructor
							// cannot open therefore falls to the empty-cell test below with
							// objpdfdocument null.
							objpdfdocument = new Aspose.Pdf.Document(dataGridViewRow.Cells[0].Value.ToString());
						}
						catch (Exception)
						{
						}
						// The && binds tighter than ||, so the "Enter Password" placeholder counts
						// as missing whether or not the document opened. An empty cell counts only
						// when this row's file could not be opened.
						if (objpdfdocument == null && dataGridViewRow.Cells[2].Value.ToString() == string.Empty || dataGridViewRow.Cells[2].Value.ToString() == "Enter Password")
						{
							// Example: three editable rows give Checkgrid 2 and IsPasswordEmpty
							// true when one holds the placeholder, one has an empty cell whose
							// file opened, and one has an empty cell whose file did not open.
							Checkgrid = Checkgrid + 1;
							IsPasswordEmpty = true;
						}
						// Each opened document is disposed in the same pass, so no file stays open
						// while the next row is checked.
						if (objpdfdocument != null)
							objpdfdocument.Dispose();
					}
				}
			}
			catch (Exception l_objexcp)
			{
                // A failure ends the scan early with the counts so far. The worker still
                // completes, and Process_RunWorkerCompleted acts on those counts.
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + l_objexcp);
			}
		}

		/// <summary>
		/// Runs on the UI thread, since the worker is started from a button click, and decides what
		/// happens after the scan. A stopped scan returns at once. If no row lacked a password, it
		/// goes straight to unlockPDF. Otherwise the user chooses between going back to enter
		/// passwords and going on with the files that can be processed. Each early return sets
		/// Common.SucessfullyScanned back to false, so it stays true only after unlockPDF was
		/// called, and later scans then return immediately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Process_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            Common.SucessfullyScanned = true;
            // Hiding is queued with BeginInvoke, matching how the spinner was shown. The branches
            // below queue another Hide, which has no further effect on a hidden window.
            this.BeginInvoke(new Action(() => scanning.Hide()));
            // A scan stopped with Stop starts no processing; the flag is cleared so that the next
            // click on Remove scans again.
            if (Common.ScanningStop)
            {
                Common.ScanningStop = false;
                Common.SucessfullyScanned = false;
                return;
            }
            if (IsPasswordEmpty)
			{
				this.BeginInvoke(new Action(() => scanning.Hide()));
				// The three-way alert appears after the spinner has been asked to hide, and its
				// answer picks one of the two branches below.
				DialogResult resultgridpass = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You did not enter the password for the protected PDF file(s). Please enter the password or skip the files to proceed", Choice.YesNoCancel, IconType.Question);
				// "No" sends the user back to the Add tab to enter passwords, and Cancel does the
				// same, so that only "Yes" goes on. f_progressflag is raised only while the tab is
				// switched.
				if (resultgridpass != DialogResult.Yes)
				{
					f_progressflag = true;
					tabControl_split_merge.SelectedTab = tabPage_AddPDF;
					f_progressflag = false;
					IsPasswordEmpty = false;
                    Common.SucessfullyScanned = false;
                    return;
                }
				else
				{
					// Processing goes on only when the table has more than one row and not every
					// row lacked a password. Example: 3 rows with Checkgrid 1 proceed, while 2
					// rows with Checkgrid 2, or 1 row with Checkgrid 1, get the message in the
					// else branch.
					if (m_objDataTable.Rows.Count > 1 && m_objDataTable.Rows.Count != Checkgrid)
					{
						// Emptied because unlockPDF passes m_folderPath on to the processing
						// control; it is emptied once more just before that call.
						m_folderPath = string.Empty;
						// Remove and Remove All follow the grid: enabled when it has rows,
						// disabled when it is empty.
						if (gv_Files.Rows.Count != 0)
						{
							btn_Remove.Enabled = true;
							btn_removeall.Enabled = true;
						}
						else
						{
							btn_Remove.Enabled = false;
							btn_removeall.Enabled = false;
						}
						m_folderPath = string.Empty;
						// Hands the table to the processing control. The Add File and Add Folder
						// menu items are then disabled until ClearDataTable enables them again.
						unlockPDF();
						addfiles_toolStripMenuItem.Enabled = false;
						Addfolder_toolStripMenuItem.Enabled = false;
					}
					else
					{
						// Shown when every counted row still needs a password or only one file is
						// listed; the scan state is reset so the next click scans again.
						SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter password or add more files to proceed further.", Choice.OK, IconType.Information);
						Checkgrid = 0;
						IsPasswordEmpty = false;
                        Common.SucessfullyScanned = false;
                        return;
                    }
				}
			}
			else
			{
				// No row lacked a password, so processing starts without asking. f_progressflag is
				// raised only around the unlockPDF call and the button updates.
				this.BeginInvoke(new Action(() => scanning.Hide()));
				f_progressflag = true;
				m_folderPath = string.Empty;
				unlockPDF();
				if (gv_Files.Rows.Count != 0)
				{
					btn_Remove.Enabled = true;
					btn_removeall.Enabled = true;
				}
				else
				{
					btn_Remove.Enabled = false;
					btn_removeall.Enabled = false;
				}
				f_progressflag = false;
				addfiles_toolStripMenuItem.Enabled = false;
				Addfolder_toolStripMenuItem.Enabled = false;
			}
			// Reached only on the two paths that call unlockPDF; the early returns above leave
			// IsFoldersBrowsing raised.
			Common.IsFoldersBrowsing = false;

		}

        /// <summary>
        /// Runs on the preview worker's thread. It makes sure a Preview folder exists beside the
        /// executing assembly. It then passes the first grid row's path and password, with that
        /// folder as output, to MergeProcess.WatermarkApplyerAspose. With no rows, Rows[0] throws
        /// and the error is only logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void M_WorkerPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string previewPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "Preview";
                if (!System.IO.Directory.Exists(previewPath))
                {
                    System.IO.Directory.CreateDirectory(previewPath);
                }
                // Only the first row is used: column 0 gives the source path, and column 2 gives
                // the password cell's value, which may be the placeholder.
                DataGridViewRow row = gv_Files.Rows[0];
                string password = row.Cells[2].Value.ToString();
                string path = row.Cells[0].Value.ToString();
                MergeProcess mergeProcess = new MergeProcess(null, null);
                // Starts null and is passed by reference, so the call may assign it; it is not
                // read again here.
                iTextSharp.text.Document itxtpdfdocument = null;
                
                mergeProcess.WatermarkApplyerAspose(path, previewPath, 0, password, ref itxtpdfdocument,null,true);
            }

            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_DoWork()" + l_objexcp);
            }
        }

        /// <summary>
        /// Stores the new table. When called from a thread other than the grid's, it binds the
        /// table to gv_Files and resets column widths on the UI thread through two Invoke calls,
        /// each waiting for the UI thread to finish. Called on the UI thread, it replaces the field
        /// only and leaves the grid's DataSource as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DOChange(DataTable p_objDataTable)
        {
            string l_strFunctionName = "DOChange";
            try
            {
                m_objDataTable = p_objDataTable;
                if (gv_Files.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        gv_Files.DataSource = m_objDataTable;
                    }));

                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_objPresenter.SetColumnsWidth();
                    }));
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Only replaces the table reference; nothing is rebound. Load passes the table it has just
        /// stored, so the field is unchanged on that route.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getDatatable(DataTable p_objDataTable)
        {
            string l_strFunctionName = "getDatatable";
            try
            {
                m_objDataTable = p_objDataTable;
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Shows a folder picker. On OK it records the folder, lowers Common.IsEmpty and starts
        /// m_oWorker, whose handlers fill the grid and report the outcome; Cancel returns without
        /// changes. If the worker is still busy, RunWorkerAsync throws and the error is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadNewFolderPath()
        {
            string l_strFunctionName = "LoadNewFolderPath";
            try
            {
                FolderBrowserDialog l_objfolderBrowserDialog = new FolderBrowserDialog();

                DialogResult l_Dialog_result = l_objfolderBrowserDialog.ShowDialog();
                if (l_Dialog_result == DialogResult.OK)
                {
                    m_folderPath = l_objfolderBrowserDialog.SelectedPath;
                    // Lowered before the scan. backgroundWorker_RunWorkerCompleted shows the
                    // empty-folder warning while it is still false, so the scan has to set it true
                    // for the list buttons to be enabled.
                    Common.IsEmpty = false;
					m_oWorker.RunWorkerAsync();
                    // Lets the UI process pending messages once before this handler returns, while
                    // the worker runs.
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    return;
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Same folder route as the Add Folder menu item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_addFolders_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "btn_addFolders_Click";
            try
            {
                LoadNewFolderPath();
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Unchecks both options. When a box actually changes, its CheckedChanged handler also
        /// clears the matching Common flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearSettings()
        {
            CBMaintainFolderHierarchy.Checked = false;
            chk_encryption.Checked = false;

        }

        /// <summary>
        /// Resets the screen after a run, but only when Common.stop or Common.merge is set.
        /// unlockPDF sets merge, so this does nothing before processing has started. Both flags are
        /// cleared first. With p_flag false, the table is emptied and rebuilt, the destination
        /// reset to the desktop and SucessfullyScanned cleared. With p_flag true, the rows stay and
        /// only the tab and menu items are restored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearDataTable(bool p_flag)
        {
            if (Common.stop || Common.merge)
            {
                Common.stop = false;
                Common.merge = false;
                if (!p_flag)
                {
                    // Rows, columns and constraints are cleared before AddColumsInGridView
                    // rebuilds the schema, so the new columns do not clash with the old ones.
                    // As for Remove All, RowLeave writes nothing while the rows are cleared.
                    Common.RemoveAllbtnClicked = true;
                    m_objDataTable.Rows.Clear();
                    Common.RemoveAllbtnClicked = false;
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Constraints.Clear();
                    m_objPresenter.AddColumsInGridView();
                    // Raised only around the switch, because tabControl_split_merge_Selecting
                    // cancels the change when it sees the Add tab selected without this flag.
                    Common.isAddNext = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    Common.isAddNext = false;
                    // The destination goes back to the desktop, as in Load.
                    txt_savingpath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                    addfiles_toolStripMenuItem.Enabled = true;
                    Addfolder_toolStripMenuItem.Enabled = true;
                    m_objPresenter.SetColumnsWidth();
                    Common.SucessfullyScanned = false;
                }
                else
                {
                    Common.isAddNext = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    Common.isAddNext = false;
                    addfiles_toolStripMenuItem.Enabled = true;
                    Addfolder_toolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adds files through the presenter, then resizes the columns to fit the new contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_addFiles_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "btn_addFiles_Click";
            try
            {
                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Removes the grid's current row through the presenter. IsRemovebtnClicked is raised so
        /// that gv_Files_RowEnter, fired as the selection moves, does not rewrite a password cell;
        /// that handler also lowers it. With no current row, the CurrentRow access throws and the
        /// error is logged. When the table ends up empty, the Remove, Remove All and move buttons
        /// are disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "btn_Remove_Click";
            try
            {
                Common.IsRemovebtnClicked = true;
                int l_index = gv_Files.CurrentRow.Index;
                m_objPresenter.Remove_Selected_Files(l_index);
                gv_Files.Refresh();
                Common.IsRemovebtnClicked = false;
                if (m_objDataTable.Rows.Count == 0)
                {
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false;
                    sysButton_movedown.Enabled = false;
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Destination folder, read and written directly through txt_savingpath.Text.
        /// </summary>
        public string userSelectedFilePathSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.txt_savingpath.Text; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.txt_savingpath.Text = value; }
        }

        /// <summary>
        /// Folder picker for the destination. On OK it writes the chosen folder into the text box
        /// and enables btn_merge; Cancel leaves the text unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadNewFolderSource()
        {
            string l_strFunctionName = "Browse_LoadNewFolderSource";
            try
            {
                FolderBrowserDialog l_objfolderBrowserDialog = new FolderBrowserDialog();

                DialogResult l_Dialog_result = l_objfolderBrowserDialog.ShowDialog();
                if (l_Dialog_result == DialogResult.OK)
                {
                    userSelectedFilePathSource = l_objfolderBrowserDialog.SelectedPath;

                    if (userSelectedFilePathSource != null)
                    {
                        btn_merge.Enabled = true;

                    }
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Checks, in order, that the table has rows, that the destination text is not empty and
        /// that the folder exists. It shows a warning and returns on the first failure, and
        /// otherwise starts Process_BWorker. In print mode the text box is only disabled, so the
        /// destination is still checked. A second click while the worker runs makes RunWorkerAsync
        /// throw, and that is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void btn_merge_Click(object sender, EventArgs e)
        {
            try
            {
				if (m_objDataTable.Rows.Count == 0)
				{
					SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select atleast 1 pdf file to proceed.", Choice.OK, IconType.Warning);
					return;
				}
				if (string.IsNullOrEmpty(this.txt_savingpath.Text))
				{
					SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide destination saving path to proceed.", Choice.OK, IconType.Warning);
					return;
				}
				if (!Directory.Exists(this.txt_savingpath.Text))
				{
					SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide destination saving path to proceed.", Choice.OK, IconType.Warning);
					return;
				}
				else
				{
					Process_BWorker.RunWorkerAsync();
				}
			}
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + "btn_merge_Click()" + ex);

            }

        }
        /// <summary>
        /// Starts processing. It sets Common.merge so ClearDataTable can later reset the screen. It
        /// moves to the status tab with Common.isExtract raised so tabControl_split_merge_Selecting
        /// allows it. It puts the main form's processing control on that tab and gives it the
        /// table, an output folder under the destination, and m_folderPath. The control's Back
        /// button is disabled. In demo builds the warning must be answered with OK first, otherwise
        /// the current tab stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void unlockPDF()
        {
            Common.merge = true;
            try
            {
                string l_strFunctionName = "btn_unlockPDF_Click";
                try
                {
                    if (Common.IsDemo)
                    {
                        string msg = "Demo version will process first 5 PDF files and watermark with PrinoVex word.";
                        if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, msg, Choice.OK, IconType.Warning) == DialogResult.OK)
                        {
                            Common.isExtract = true;
                            tabControl_split_merge.SelectedIndex = 1;
                            Common.isExtract = false;
                            // Added to tab_status on each run; the control belongs to the main
                            // form and is reused across runs.
                            tab_status.Controls.Add(_mainform.MergeProcessPresenterObj);
                            _mainform.MergeProcessPresenterObj.Visible = true;
                            // The output folder is a fixed subfolder joined to the chosen
                            // destination with a backslash.
                            _mainform.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_savingpath.Text + "\\PrinoVex PDF Watermark Remover", m_folderPath);
                            _mainform.MergeProcessPresenterObj.btn_back.Enabled = false;
                        }
                    }
                    else
                    {
                        Common.isExtract = true;
                        tabControl_split_merge.SelectedIndex = 1;
                        Common.isExtract = false;
                        tab_status.Controls.Add(_mainform.MergeProcessPresenterObj);
                        _mainform.MergeProcessPresenterObj.Visible = true;
                        _mainform.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_savingpath.Text + "\\PrinoVex PDF Watermark Remover", m_folderPath);
                        _mainform.MergeProcessPresenterObj.btn_back.Enabled = false;
                    }
                }
                catch (Exception l_objexcp)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName +
                                        "Function Name: "
                                        + l_strFunctionName + l_objexcp);
                }

            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: unlockPDF()" + l_objexcp);
            }
        }
        /// <summary>
        /// Runs on m_oWorker's thread. The spinner is hidden, a new modal spinner is queued on the
        /// UI thread, and the presenter scans m_folderPath into the grid. A failure is logged and
        /// btn_merge is enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string l_strFunctionName = "Scan_Presenter_backgroundWorker_DoWork";
            try
            {
                scanning.Hide();
                this.BeginInvoke(new Action(() => scanning.ShowDialog()));
                m_objPresenter.DisplayFoldersGridView(m_folderPath);
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
                btn_merge.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the folder scan. If the scan flagged a duplicate, that warning comes first
        /// and the flag is cleared. Then, while Common.IsEmpty is still false, the empty-folder
        /// message appears, and the list buttons are disabled only if the grid has no rows.
        /// Otherwise btn_merge and each list button are enabled and Common.ScanningStop is cleared.
        /// One scan can show both messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
            
            if (Common.IsDublicate)
            {
                this.BeginInvoke(new Action(() => scanning.Hide()));

                Common.IsDublicate = false;
                string msg = "The following list of files are already added in the list.";
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, msg, Choice.OK, IconType.Warning);

            }
            if (!Common.IsEmpty)
            {
                this.BeginInvoke(new Action(() => scanning.Hide()));
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.EmptyFolder, Choice.OK, IconType.Warning);
                if (gv_Files.Rows.Count <= 0)
                {
                    btn_Remove.Enabled = false;
                    btn_removeall.Enabled = false;
                    sysButton_moveup.Enabled = false;
                    sysButton_movedown.Enabled = false;
                }
            }
            else
            {
                this.BeginInvoke(new Action(() => scanning.Hide()));
                

                btn_merge.Enabled = true;
                btn_removeall.Enabled = true;
                btn_Remove.Enabled = true;
                sysButton_moveup.Enabled = true;
                sysButton_movedown.Enabled = true;
                Common.ScanningStop = false;
            }
        }

        /// <summary>
        /// Records the row index of the clicked cell content in m_rowIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string l_strFunctionName = "gv_Files_CellContentClick";
            try
            {
                m_rowIndex = e.RowIndex;

            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Same as the Add File(s) button, except that it also enables Remove afterwards, whether
        /// or not any file was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addfiles_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "addfiles_toolStripMenuItem_Click";
            try
            {
                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
                btn_Remove.Enabled = true;
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: " + l_strFunctionName + l_objexcp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Addfolder_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "Addfolder_toolStripMenuItem_Click";
            try
            {
                LoadNewFolderPath();
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Closes the owning form rather than just this control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "exit_toolStripMenuItem_Click";
            try
            {
                _mainform.Close();
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Shows the About box with the app name, version, website and the current year.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void aboutus_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "aboutus_Click";
            try
            {
                SysUtil.ShowAboutUs(Common.AppName, Common.APPVERSION, Common.website, DateTime.Now.Year);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + ex);
            }
        }

        /// <summary>
        /// Opens the address stored under the BuyWebsite app setting through Process.Start; any
        /// failure to start it is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buy_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "buy_Click";
            try
            {
                Process.Start(ConfigurationManager.AppSettings.Get("BuyWebsite"));
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Same as Buy, for the HelpWebsite setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void website_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "website_Click";
            try
            {
                Process.Start(ConfigurationManager.AppSettings.Get("HelpWebsite"));
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Opens a fixed support address; a failure is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void support_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "support_Click";
            try
            {
                Process.Start("http://www.vendor-support.example/live-support/");
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// After a Yes, it empties the table and its schema, rebuilds the columns, clears the
        /// shared Common.f_lstFileName list and disables the list buttons. RemoveAllbtnClicked is
        /// raised only while the rows are cleared, so gv_Files_RowLeave does not write the
        /// placeholder into rows being removed. Common.IsRemove is set here and left set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_removeall_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "btn_removeall_Click";
            try
            {
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.RemoveAllFiles, Choice.YesNo, IconType.Question) == DialogResult.Yes)
                {
                    Common.RemoveAllbtnClicked = true;
                    Common.IsRemove = true;
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Rows.Clear();
                    Common.f_lstFileName.Clear();
                    Common.RemoveAllbtnClicked = false;
                    m_objDataTable.Constraints.Clear();
                    m_objPresenter.AddColumsInGridView();
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false;
                    sysButton_movedown.Enabled = false;
                    m_objPresenter.SetColumnsWidth();
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName +
                                    "Function Name: "
                                    + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Runs the two list and destination checks only; it starts nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
				if (m_objDataTable.Rows.Count == 0)
				{
					SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select atleast 1 pdf file to proceed.", Choice.OK, IconType.Warning);
					return;
				}
				if (string.IsNullOrEmpty(this.txt_savingpath.Text))
				{
					SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide destinatin saving path to proceed.", Choice.OK, IconType.Warning);
					return;
				}
			}
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + l_objexcp);
            }
        }

        /// <summary>
        /// Sets the default destination to the desktop and turns off header visual styles so the
        /// grid's own header cell style applies. It raises Common.isGenerateBates, creates the
        /// table, builds and sizes its columns through the presenter, and stores the reference
        /// again through getDatatable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Scan_Presenter_Load(object sender, EventArgs e)
        {
			try
			{
                txt_savingpath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                gv_Files.EnableHeadersVisualStyles = false;
				Common.isGenerateBates = true;
				m_objDataTable = new DataTable();
				m_objPresenter.AddColumsInGridView();
				m_objPresenter.SetColumnsWidth();
				getDatatable(m_objDataTable);

			}
			catch (Exception ex)
			{
				m_objLogFile.Error("Class Name: " + m_strclassName + "Scan_Presenter_Load Scan_Presenter_Load" + ex);
			}
        }

        /// <summary>
        /// Masks the Password column. Any value other than null or the placeholder is copied to the
        /// row's Tag and displayed as stars of the same length, so "abc" shows as "***" while the
        /// Tag keeps "abc". An empty value in an editable column is shown as it is. Formatting
        /// errors are ignored so painting carries on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellFormatting(object sender,DataGridViewCellFormattingEventArgs e)
        {

            try
            {
                if (gv_Files.Columns[e.ColumnIndex].Name == "Password")
                {
                    if (e.Value != null && e.Value!=(object)"Enter Password")
                    {
                        // This tests the column's ReadOnly, not the cell's, so an empty value goes
                        // to the masking branch only when the whole column is read-only; zero
                        // stars still display as blank.
                        if ((e.Value.ToString() == string.Empty) && (!(gv_Files.Columns[e.ColumnIndex].ReadOnly) ))
                        {
                        }
                        else
                        {
                            gv_Files.Rows[e.RowIndex].Tag = e.Value;
                            e.Value = new string('*', e.Value.ToString().Length);
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Prepares the editor for a password cell. In column 2, a placeholder or empty value
        /// clears the editor and gives it a black background, and the text box then uses the system
        /// password character. For any column, an empty editor puts the placeholder back into the
        /// cell's value. For column 2 the user therefore types into a blank masked box while the
        /// cell holds "Enter Password". Errors here are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            
            try
            {
                
                if (gv_Files.CurrentCell.ColumnIndex == 2)
                {

                    TextBox tb = e.Control as TextBox;
                    if (tb.Text == "Enter Password" || tb.Text == string.Empty)
                    {
                        
                        e.Control.Text = string.Empty;
                        e.Control.BackColor = Color.Black;
                        e.Control.Update();
                    }
                    if (tb != null)
                    {
                        tb.UseSystemPasswordChar = true;
                        e.Control.Update();
                    }
                }
                TextBox tb1 = e.Control as TextBox;
                if (tb1.Text == string.Empty)
                {
                    gv_Files.CurrentCell.Value = "Enter Password";
                    gv_Files.Refresh();
                }
                else
                {
                }
            }
            catch (Exception)
            {
            }

            
        }
        /// <summary>
        /// Destination Change button; opens the folder picker through LoadNewFolderSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_changepath_Click(object sender, EventArgs e)
        {
            string l_strFunctionName = "btn_split_destination_Click";
            try
            {
                LoadNewFolderSource();
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: "
                                        + l_strFunctionName + l_objexcp);
            }
        }

        /// <summary>
        /// Guards tab changes with the Common flags, reading SelectedTab. With isExtract lowered, a
        /// change is cancelled while the status tab is selected. With isExtract raised, a change is
        /// cancelled only when the Add tab is selected, and the handler returns. Otherwise, when
        /// the Add tab is selected, isNext is lowered and the change goes through only if isAddNext
        /// is raised. ClearDataTable and the back handler raise isAddNext, and unlockPDF raises
        /// isExtract, each only around its own switch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabControl_split_merge_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (!Common.isExtract)
                {

                    if (tabControl_split_merge.SelectedTab == tab_status)
                    {
                        e.Cancel = true;
                        return;
                    }

                }
                if (Common.isExtract)
                {
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                        e.Cancel = true;
                    return;
                }
                if (tabControl_split_merge.SelectedTab != tab_status)
                {
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                        Common.isNext = false;
                }
                if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                {
                    if (Common.isAddNext)
                    {
                        e.Cancel = false;

                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + l_objexcp);
            }
        }

        /// <summary>
        /// Mirrors the checkbox into Common.isRemoveEncryption; rdo_print_CheckedChanged also
        /// clears it by unchecking the box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_sourcepassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_encryption.Checked)
                    Common.isRemoveEncryption = true;
                else
                {
                    Common.isRemoveEncryption = false;

                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: radio_print_CheckedChanged()" + l_objexcp);

            }
        }

        /// <summary>
        /// Moves the selected file one place up: its three columns are copied into a new DataRow,
        /// the original is removed, and the copy is inserted at the index above. It refuses when
        /// several rows are selected, and when Common.CurrentIndex, kept by CellClick and the move
        /// handlers, is 0. The selection and CurrentIndex then follow the moved row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_moveup_Click(object sender, EventArgs e)
        {
            try
            {


                if (gv_Files.SelectedRows.Count > 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select only one item.", Choice.OK, IconType.Warning);
                    return;
                }
                // This check reads Common.CurrentIndex, while the move itself uses the first
                // selected cell's row; both point at the same row when the selection came from a
                // click or an earlier move.
                if (Common.CurrentIndex == 0)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You have selected the top item in the grid.", Choice.OK, IconType.Warning);
                    return;

                }
                if (gv_Files.RowCount > 0)
                {

                    if (gv_Files.SelectedRows.Count > 0)
                    {

                        int selectedrowindex = gv_Files.SelectedCells[0].OwningRow.Index;
                        if (selectedrowindex == 0)
                        {
                            return;
                        }
                        // Values are copied as strings before the original row is removed, because
                        // the grid row no longer holds them after RemoveAt.
                        DataRow dr = m_objDataTable.NewRow();
                        dr[0] = gv_Files.Rows[selectedrowindex].Cells[0].Value.ToString();
                        dr[1] = gv_Files.Rows[selectedrowindex].Cells[1].Value.ToString();
                        dr[2] = gv_Files.Rows[selectedrowindex].Cells[2].Value.ToString();
                        if (selectedrowindex > 0)
                        {
                            // For example, moving index 3 up removes it and inserts a copy at 2,
                            // then selects row 2 so that a second click keeps moving the same
                            // file.
                            // Each file's password cell keeps its read-only state, which Mono
                            // leaves at the row position.
                            bool l_bMovedReadOnly = gv_Files.Rows[selectedrowindex].Cells[2].ReadOnly;
                            bool l_bOtherReadOnly = gv_Files.Rows[selectedrowindex - 1].Cells[2].ReadOnly;
                            m_objDataTable.Rows.RemoveAt(selectedrowindex);
                            m_objDataTable.Rows.InsertAt(dr, selectedrowindex - 1);
                            gv_Files.Rows[selectedrowindex - 1].Cells[2].ReadOnly = l_bMovedReadOnly;
                            gv_Files.Rows[selectedrowindex].Cells[2].ReadOnly = l_bOtherReadOnly;
                            gv_Files.ClearSelection();
                            gv_Files.Rows[selectedrowindex - 1].Selected = true;
                            Common.CurrentIndex = selectedrowindex - 1;

                        }
                    }
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + l_objexcp);

            }
        }

        /// <summary>
        /// Draws a colour list entry: the item text in black at the left and a rectangle filled
        /// with the colour named by that text. Color.FromName gives an all-zero, fully transparent
        /// colour for an unknown name, so such entries show text only. A negative index draws
        /// nothing. Errors are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_dateplacement_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

            //We'll use the DrawItem event to get the colors from our
            //ComboBox and use them to set our rectangle.
                Rectangle r = e.Bounds;
                if (e.Index >= 0)
                {
                    string n = ((ComboBox)sender).Items[e.Index].ToString();
                    Font f = new Font("Arial", 9, FontStyle.Regular);
                    Color c = Color.FromName(n);
                    Brush b = new SolidBrush(c);
                    g.DrawString(n, f, Brushes.Black, r.X, r.Top);
                    // The swatch sits 110 pixels in from the left and is inset 5 pixels top and
                    // bottom. For example, bounds at X 0, Y 40, 200 wide and 20 high fill a 190 by
                    // 10 rectangle at (110, 45).
                    g.FillRectangle(b, r.X + 110, r.Y + 5, r.Width - 10, r.Height - 10);
                }
            }
            catch (Exception)
            {
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton5_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void label25_Click(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_numberofdigit_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmb_numberofdigit_TextChanged()" + l_objexcp);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_seriesdigit_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmb_seriesdigit_TextChanged()" + l_objexcp);

            }
        }

        /// <summary>
        /// Mirrors Move Up. It refuses when several rows are selected, and when Common.CurrentIndex
        /// is the last row. A last-row selection found through SelectedCells returns without a
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void sysButton_movedown_Click(object sender, EventArgs e)
        {
            try
            {


                if (gv_Files.SelectedRows.Count > 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select only one item.", Choice.OK, IconType.Warning);
                    return;
                }
                if (Common.CurrentIndex == gv_Files.RowCount - 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You have selected the last item in the grid.", Choice.OK, IconType.Warning);
                    return;
                }
                if (gv_Files.RowCount > 0)
                {

                    if (gv_Files.SelectedRows.Count > 0)
                    {

                        int selectedrowindex = gv_Files.SelectedCells[0].OwningRow.Index;
                        if (selectedrowindex == gv_Files.RowCount - 1)
                        {
                            return;
                        }
                        DataRow dr = m_objDataTable.NewRow();
                        dr[0] = gv_Files.Rows[selectedrowindex].Cells[0].Value.ToString();
                        dr[1] = gv_Files.Rows[selectedrowindex].Cells[1].Value.ToString();
                        dr[2] = gv_Files.Rows[selectedrowindex].Cells[2].Value.ToString();
                        if (selectedrowindex < gv_Files.RowCount - 1)
                        {
                            // This mirrors Move Up: the row is removed and inserted at index + 1,
                            // and the selection and CurrentIndex follow it.
                            // Each file's password cell keeps its read-only state, which Mono
                            // leaves at the row position.
                            bool l_bMovedReadOnly = gv_Files.Rows[selectedrowindex].Cells[2].ReadOnly;
                            bool l_bOtherReadOnly = gv_Files.Rows[selectedrowindex + 1].Cells[2].ReadOnly;
                            m_objDataTable.Rows.RemoveAt(selectedrowindex);
                            m_objDataTable.Rows.InsertAt(dr, selectedrowindex + 1);
                            gv_Files.Rows[selectedrowindex + 1].Cells[2].ReadOnly = l_bMovedReadOnly;
                            gv_Files.Rows[selectedrowindex].Cells[2].ReadOnly = l_bOtherReadOnly;
                            gv_Files.ClearSelection();
                            gv_Files.Rows[selectedrowindex + 1].Selected = true;
                            Common.CurrentIndex = selectedrowindex + 1;

                        }
                    }
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + l_objexcp);

            }
        }

        /// <summary>
        /// Returns to the Add tab with isAddNext raised for the Selecting check. It clears
        /// SucessfullyScanned so the next Remove click runs the password scan again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_back_Click(object sender, EventArgs e)
        {
            try
            {
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 0;
                Common.isAddNext = false;
                Common.SucessfullyScanned = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Print mode hides and unchecks the encryption and folder-hierarchy options and disables
        /// the destination controls. Save mode shows the options again, unchecked, and re-enables
        /// the destination. Unchecking runs their handlers, so the matching Common flags are
        /// cleared either way, and Common.isprint follows the radio button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdo_print_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_print.Checked)
                {
                    chk_encryption.Visible = false;
                    chk_encryption.Checked = false;
                    Common.isprint = true;
                    btn_changepath.Enabled = false;
                    txt_savingpath.Enabled = false;
                    CBMaintainFolderHierarchy.Checked = false;
                    CBMaintainFolderHierarchy.Visible = false;
                }
                else
                {
                    chk_encryption.Visible = true;
                    chk_encryption.Checked = false;
                    Common.isprint = false;
                    btn_changepath.Enabled = true;
                    txt_savingpath.Enabled = true;
                    CBMaintainFolderHierarchy.Checked = false;
                    CBMaintainFolderHierarchy.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Formats the current time with the given standard or custom format string; an invalid
        /// format is logged and null is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getCurrentDate(string p_format)
        {
            string Output = null;
            try
            {
                Output = DateTime.Now.ToString(p_format);

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : getCurrentDate()" + ex);

            }
            finally
            {

            }
            return Output;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButtongenerate_Click(object sender, EventArgs e)
        {
            try
            {
                tabControl_split_merge.SelectedIndex = 2;
                unlockPDF();
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Switches to index 1 with Common.isDetailsNext raised only around the change;
        /// tabControl_split_merge_Selecting does not read this flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButtonback_Click(object sender, EventArgs e)
        {
            try
            {
                Common.isDetailsNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isDetailsNext = false;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Same as the other back handler, but raises Common.isSettingsNext, which
        /// tabControl_split_merge_Selecting also does not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButtonpreviewback_Click(object sender, EventArgs e)
        {
            try
            {
                Common.isSettingsNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isSettingsNext = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets through control keys, digits and a single decimal point. With "12.5" already typed,
        /// another '.' is rejected, as is '-' or a letter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void txt_toprightXposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
            
        }
        /// <summary>
        /// Same digit and single-point filter as the X position box above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_topHposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same digit and single-point filter as the other position boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_bottomrightXposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same filter; the repeated '.' test in the first condition does not change which keys
        /// pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_bottomHposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar != '.') && !char.IsControl(e.KeyChar) &&
                    !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdo_landscape_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Marking each key press handled stops typed text, so the box takes values only by picking
        /// from its list; the other combo KeyPress handlers below do the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_fontfamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_cmbfontsize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_stampdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_confidentailplacement_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_stampdateplacement_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_pagesize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Keeps Common.CurrentIndex on the clicked row, which the move handlers use for their top
        /// and bottom checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gv_Files.CurrentCell != null)
            {
                Common.CurrentIndex = gv_Files.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// Blocks Delete, which KeyPress does not see; the matching KeyDown handlers below repeat
        /// this for their boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_fontfamily_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_cmbfontsize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_stampdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_confidentailplacement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_stampdateplacement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_pagesize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmb_colorchooser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbdatetime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbdatetime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbfontstyle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbfontstyle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbverticaldis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbverticaldis_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbhorizontaldis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbhorizontaldis_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbRotation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbRotation_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbPluseMinus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbPluseMinus_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbLayer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbLayer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Opens the preview dialog on the first grid row; an empty grid makes Rows[0] throw, and
        /// the error is only logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysbtnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                frmPreview l_objpreview = new frmPreview();
                l_objpreview.Text = Common.AppName + " " + Common.APPVERSION;
                l_objpreview.row = gv_Files.Rows[0];
                l_objpreview.ShowDialog();
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysbtnPreview_Click()" + l_objexcp);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbfilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbfilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Rejects the minus key, so a negative value cannot be typed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericRotationDigree_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : numericRotationDigree_KeyPress()" + l_objexcp);
            
            }
        }

        /// <summary>
        /// When a protected file's password cell is changed to empty or to the placeholder, the
        /// placeholder is written back and the grid is updated and refreshed through Invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
            {
                if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                {

                    gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                    this.Invoke(new MethodInvoker(delegate
                    {
                        gv_Files.Update();
                        gv_Files.Refresh();
                    }));

                }
            }
        }

        /// <summary>
        /// Puts the placeholder into an empty password cell of a protected file as its row gains
        /// focus, except while btn_Remove_Click is removing a row. The flag is lowered after every
        /// call, so only the first RowEnter during a removal is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!Common.IsRemovebtnClicked)
                {
                    if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        if (string.IsNullOrEmpty(gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString()) || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                        {
                            gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            Common.IsRemovebtnClicked = false;
        }

        /// <summary>
        /// Writes the placeholder into an empty password cell of a protected file as the row loses
        /// focus. The index test leaves out the last row: with 3 rows, only rows 0 and 1 are
        /// handled. Nothing is written while Remove All or ClearDataTable is clearing rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < gv_Files.Rows.Count - 1)
            {
                if (!Common.RemoveAllbtnClicked)
                {
                    if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        gv_Files.Update();
                        if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty)
                        {
                            gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                            gv_Files.Update();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the checkbox into Common.isMaintainFolderHierarchy; rdo_print_CheckedChanged and
        /// ClearSettings clear it by unchecking the box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CBMaintainFolderHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (CBMaintainFolderHierarchy.Checked)
                {
                    Common.isMaintainFolderHierarchy = true;
                }
                else
                {
                    Common.isMaintainFolderHierarchy = false;
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name:" + m_strclassName + "Function Name:CBMaintainFolderHierarchy_CheckedChanged()" + l_objexcp);

            }
        }

        /// <summary>
        /// After a Yes, deletes pad.pcf beside the executing assembly through
        /// ValidateParameters.DeletePCFFile; No returns with nothing changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reActivateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Do you want to activate the product using new activation key?", Choice.YesNo, IconType.Question) == DialogResult.Yes)
                {
                    ValidateParameters.DeletePCFFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "pad.pcf");
                }
                else
                {
                    return;
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + "reactivateLicenceToolStripMenuItem()" + l_objexcp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Preview. If the first row's password is still the placeholder, it warns and stops.
        /// Otherwise it deletes each file in the Preview folder, skipping files that cannot be
        /// deleted, and checks that the table has rows. It then tells the user that only the first
        /// page of the first file is shown and opens the preview dialog on row 0. With no rows the
        /// password reads as empty, so the empty-table warning stops it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_preview_Click(object sender, EventArgs e)
        {
            try
            {
                string password = gv_Files.Rows.Count > 0 ? gv_Files.Rows[0].Cells[2].Value.ToString() : string.Empty;
                if(password=="Enter Password")
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You did not enter the password for the protected PDF file(s). Please enter the password to preview the pdf.", Choice.OK, IconType.Exclamation);
                    return;
                }
                if (Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview"))
                {
                    DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview");
                    foreach (FileInfo file in di.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch(Exception)
                        {

                        }
                    }
                        
                }
                
                if (m_objDataTable.Rows.Count == 0)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select atleast 1 pdf file to proceed.", Choice.OK, IconType.Warning);
                    return;
                }
               
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Tool will display the preview of First page of First PDF File.", Choice.OK, IconType.Warning);
                if (gv_Files.Rows.Count > 0)
                {
                    frmPreview l_objpreview = new frmPreview();
                    l_objpreview.Text = Common.AppName + " " + Common.APPVERSION;
                    l_objpreview.row = gv_Files.Rows[0];
                    l_objpreview.ShowDialog();
                }
            }
            catch (Exception l_objexcp)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysbtnPreview_Click()" + l_objexcp);

            }
        }

        /// <summary>
        /// Designer layout: a header holding the menu and image sits above a tab control with the
        /// Add tab and the status tab. The Add tab holds the file grid, the list buttons, the
        /// destination group, and the Preview and Remove buttons. Users cannot add or delete grid
        /// rows, and whole rows are selected. Remove, Remove All and both move buttons start
        /// disabled, and Save is the default mode. The designer's backgroundWorker gets the same
        /// handlers the constructor gives m_oWorker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scan_Presenter));
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pnl_Main = new SysFramework.Tools.SysPanel.SysPanel();
            this.Main_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_header = new SysFramework.Tools.SysPanel.SysPanel();
            this.Header_sysTableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_menuStrip = new SysFramework.Tools.SysPanel.SysPanel();
            this.pnl_headerImg = new SysFramework.Tools.SysPanel.SysPanel();
            this.tabControl_split_merge = new System.Windows.Forms.TabControl();
            this.tabPage_AddPDF = new System.Windows.Forms.TabPage();
            this.Grid_tableLayoutPanel = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.btn_preview = new SysFramework.Tools.SysButton.SysButton();
            this.btn_merge = new SysFramework.Tools.SysButton.SysButton();
            this.sysLabel1 = new SysFramework.Tools.SysLabel.SysLabel();
            this.pnl_gridView = new SysFramework.Tools.SysPanel.SysPanel();
            this.gv_Files = new System.Windows.Forms.DataGridView();
            this.pnl_addButtons = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysButton_movedown = new SysFramework.Tools.SysButton.SysButton();
            this.sysButton_moveup = new SysFramework.Tools.SysButton.SysButton();
            this.btn_removeall = new SysFramework.Tools.SysButton.SysButton();
            this.btn_Remove = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFiles = new SysFramework.Tools.SysButton.SysButton();
            this.btn_addFolders = new SysFramework.Tools.SysButton.SysButton();
            this.groupBox_merge_split_option = new System.Windows.Forms.GroupBox();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.CBMaintainFolderHierarchy = new System.Windows.Forms.CheckBox();
            this.txt_savingpath = new System.Windows.Forms.TextBox();
            this.rdo_save = new System.Windows.Forms.RadioButton();
            this.rdo_print = new System.Windows.Forms.RadioButton();
            this.chk_encryption = new System.Windows.Forms.CheckBox();
            this.btn_changepath = new SysFramework.Tools.SysButton.SysButton();
            this.tab_status = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.file_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addfiles_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Addfolder_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutus = new System.Windows.Forms.ToolStripMenuItem();
            this.website = new System.Windows.Forms.ToolStripMenuItem();
            this.buy = new System.Windows.Forms.ToolStripMenuItem();
            this.support = new System.Windows.Forms.ToolStripMenuItem();
            this.reActivateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sysMenuStrip1 = new SysFramework.Tools.SysMenuStrip.SysMenuStrip();
            this.pnl_Main.SuspendLayout();
            this.Main_tableLayoutPanel.SuspendLayout();
            this.pnl_header.SuspendLayout();
            this.Header_sysTableLayoutPanel.SuspendLayout();
            this.pnl_menuStrip.SuspendLayout();
            this.tabControl_split_merge.SuspendLayout();
            this.tabPage_AddPDF.SuspendLayout();
            this.Grid_tableLayoutPanel.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            this.pnl_gridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).BeginInit();
            this.pnl_addButtons.SuspendLayout();
            this.groupBox_merge_split_option.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.sysMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.Main_tableLayoutPanel);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.DoubleBuffer = false;
            this.pnl_Main.IsCurledEdge = false;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Movable = false;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_Main.Size = new System.Drawing.Size(959, 592);
            this.pnl_Main.TabIndex = 0;
            // 
            // Main_tableLayoutPanel
            // 
            this.Main_tableLayoutPanel.ColumnCount = 1;
            this.Main_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_tableLayoutPanel.Controls.Add(this.pnl_header, 0, 0);
            this.Main_tableLayoutPanel.Controls.Add(this.tabControl_split_merge, 0, 1);
            this.Main_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Main_tableLayoutPanel.Name = "Main_tableLayoutPanel";
            this.Main_tableLayoutPanel.RowCount = 2;
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.41216F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.58784F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_tableLayoutPanel.Size = new System.Drawing.Size(959, 592);
            this.Main_tableLayoutPanel.TabIndex = 0;
            // 
            // pnl_header
            // 
            this.pnl_header.Controls.Add(this.Header_sysTableLayoutPanel);
            this.pnl_header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_header.DoubleBuffer = false;
            this.pnl_header.IsCurledEdge = false;
            this.pnl_header.Location = new System.Drawing.Point(0, 0);
            this.pnl_header.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_header.Movable = false;
            this.pnl_header.Name = "pnl_header";
            this.pnl_header.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_header.Size = new System.Drawing.Size(959, 108);
            this.pnl_header.TabIndex = 0;
            // 
            // Header_sysTableLayoutPanel
            // 
            this.Header_sysTableLayoutPanel.ColumnCount = 1;
            this.Header_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Header_sysTableLayoutPanel.Controls.Add(this.sysMenuStrip1, 0, 0);
            this.Header_sysTableLayoutPanel.Controls.Add(this.pnl_menuStrip, 0, 1);
            this.Header_sysTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Header_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Header_sysTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Header_sysTableLayoutPanel.Name = "Header_sysTableLayoutPanel";
            this.Header_sysTableLayoutPanel.RowCount = 2;
            this.Header_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.53061F));
            this.Header_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.46939F));
            this.Header_sysTableLayoutPanel.Size = new System.Drawing.Size(959, 108);
            this.Header_sysTableLayoutPanel.TabIndex = 0;
            // 
            // pnl_menuStrip
            // 
            this.pnl_menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_menuStrip.Controls.Add(this.pnl_headerImg);
            this.pnl_menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_menuStrip.DoubleBuffer = false;
            this.pnl_menuStrip.IsCurledEdge = false;
            this.pnl_menuStrip.Location = new System.Drawing.Point(0, 28);
            this.pnl_menuStrip.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_menuStrip.Movable = false;
            this.pnl_menuStrip.Name = "pnl_menuStrip";
            this.pnl_menuStrip.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_menuStrip.Size = new System.Drawing.Size(959, 80);
            this.pnl_menuStrip.TabIndex = 1;
            // 
            // pnl_headerImg
            // 
            this.pnl_headerImg.BackColor = System.Drawing.Color.Transparent;
            this.pnl_headerImg.BackgroundImage = global::PDF_Merge.Properties.Resources.header_PDFWatermarkRemover;
            this.pnl_headerImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_headerImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_headerImg.DoubleBuffer = false;
            this.pnl_headerImg.IsCurledEdge = false;
            this.pnl_headerImg.Location = new System.Drawing.Point(0, 0);
            this.pnl_headerImg.Movable = false;
            this.pnl_headerImg.Name = "pnl_headerImg";
            this.pnl_headerImg.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_headerImg.Size = new System.Drawing.Size(959, 80);
            this.pnl_headerImg.TabIndex = 0;
            // 
            // tabControl_split_merge
            // 
            this.tabControl_split_merge.Controls.Add(this.tabPage_AddPDF);
            this.tabControl_split_merge.Controls.Add(this.tab_status);
            this.tabControl_split_merge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_split_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_split_merge.Location = new System.Drawing.Point(0, 108);
            this.tabControl_split_merge.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_split_merge.Name = "tabControl_split_merge";
            this.tabControl_split_merge.SelectedIndex = 0;
            this.tabControl_split_merge.Size = new System.Drawing.Size(959, 484);
            this.tabControl_split_merge.TabIndex = 3;
            this.tabControl_split_merge.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_split_merge_Selecting);
            // 
            // tabPage_AddPDF
            // 
            this.tabPage_AddPDF.BackColor = System.Drawing.Color.White;
            this.tabPage_AddPDF.Controls.Add(this.Grid_tableLayoutPanel);
            this.tabPage_AddPDF.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AddPDF.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_AddPDF.Name = "tabPage_AddPDF";
            this.tabPage_AddPDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AddPDF.Size = new System.Drawing.Size(951, 454);
            this.tabPage_AddPDF.TabIndex = 0;
            this.tabPage_AddPDF.Text = "    Add       ";
            // 
            // Grid_tableLayoutPanel
            // 
            this.Grid_tableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.Grid_tableLayoutPanel.ColumnCount = 2;
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Grid_tableLayoutPanel.Controls.Add(this.sysPanel1, 0, 2);
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_gridView, 0, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_addButtons, 1, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.groupBox_merge_split_option, 0, 1);
            this.Grid_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Grid_tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Grid_tableLayoutPanel.Name = "Grid_tableLayoutPanel";
            this.Grid_tableLayoutPanel.RowCount = 3;
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.42217F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.57782F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.Grid_tableLayoutPanel.Size = new System.Drawing.Size(945, 448);
            this.Grid_tableLayoutPanel.TabIndex = 0;
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackgroundImage = global::PDF_Merge.Properties.Resources.back;
            this.Grid_tableLayoutPanel.SetColumnSpan(this.sysPanel1, 2);
            this.sysPanel1.Controls.Add(this.btn_preview);
            this.sysPanel1.Controls.Add(this.btn_merge);
            this.sysPanel1.Controls.Add(this.sysLabel1);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(3, 415);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel1.Size = new System.Drawing.Size(939, 33);
            this.sysPanel1.TabIndex = 3;
            // 
            // btn_preview
            // 
            this.btn_preview.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_preview.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_preview.Location = new System.Drawing.Point(671, 4);
            this.btn_preview.Margin = new System.Windows.Forms.Padding(0);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(117, 26);
            this.btn_preview.TabIndex = 1;
            this.btn_preview.Text = "&Preview";
            this.toolTip1.SetToolTip(this.btn_preview, "Alt + P");
            this.btn_preview.UseVisualStyleBackColor = false;
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_merge
            // 
            this.btn_merge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_merge.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_merge.Location = new System.Drawing.Point(803, 4);
            this.btn_merge.Margin = new System.Windows.Forms.Padding(0);
            this.btn_merge.Name = "btn_merge";
            this.btn_merge.Size = new System.Drawing.Size(117, 26);
            this.btn_merge.TabIndex = 0;
            this.btn_merge.Text = "&Remove";
            this.toolTip1.SetToolTip(this.btn_merge, "Alt + R");
            this.btn_merge.UseVisualStyleBackColor = false;
            this.btn_merge.Click += new System.EventHandler(this.btn_merge_Click);
            // 
            // sysLabel1
            // 
            this.sysLabel1.AutoSize = true;
            this.sysLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel1.ForeColor = System.Drawing.Color.White;
            this.sysLabel1.Location = new System.Drawing.Point(23, 9);
            this.sysLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysLabel1.Movable = false;
            this.sysLabel1.Name = "sysLabel1";
            this.sysLabel1.Size = new System.Drawing.Size(320, 17);
            this.sysLabel1.TabIndex = 4;
            this.sysLabel1.Text = "Note : Password is required for Protected File(s) only.";
            // 
            // pnl_gridView
            // 
            this.pnl_gridView.Controls.Add(this.gv_Files);
            this.pnl_gridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridView.DoubleBuffer = false;
            this.pnl_gridView.IsCurledEdge = false;
            this.pnl_gridView.Location = new System.Drawing.Point(3, 3);
            this.pnl_gridView.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnl_gridView.Movable = false;
            this.pnl_gridView.Name = "pnl_gridView";
            this.pnl_gridView.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.pnl_gridView.Size = new System.Drawing.Size(768, 263);
            this.pnl_gridView.TabIndex = 0;
            // 
            // gv_Files
            // 
            this.gv_Files.AllowUserToAddRows = false;
            this.gv_Files.AllowUserToDeleteRows = false;
            this.gv_Files.AllowUserToResizeColumns = false;
            this.gv_Files.BackgroundColor = System.Drawing.Color.White;
            this.gv_Files.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gv_Files.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_Files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_Files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_Files.GridColor = System.Drawing.Color.White;
            this.gv_Files.Location = new System.Drawing.Point(0, 0);
            this.gv_Files.Name = "gv_Files";
            this.gv_Files.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_Files.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv_Files.RowHeadersVisible = false;
            this.gv_Files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_Files.Size = new System.Drawing.Size(768, 263);
            this.gv_Files.TabIndex = 0;
            this.gv_Files.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_CellClick);
            this.gv_Files.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_CellEnter);
            this.gv_Files.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gv_Files_CellFormatting);
            this.gv_Files.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_CellValueChanged);
            this.gv_Files.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gv_Files_EditingControlShowing);
            this.gv_Files.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_RowEnter);
            this.gv_Files.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_RowLeave);
            // 
            // pnl_addButtons
            // 
            this.pnl_addButtons.BackColor = System.Drawing.Color.White;
            this.pnl_addButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_addButtons.Controls.Add(this.sysButton_movedown);
            this.pnl_addButtons.Controls.Add(this.sysButton_moveup);
            this.pnl_addButtons.Controls.Add(this.btn_removeall);
            this.pnl_addButtons.Controls.Add(this.btn_Remove);
            this.pnl_addButtons.Controls.Add(this.btn_addFiles);
            this.pnl_addButtons.Controls.Add(this.btn_addFolders);
            this.pnl_addButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_addButtons.DoubleBuffer = false;
            this.pnl_addButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_addButtons.IsCurledEdge = false;
            this.pnl_addButtons.Location = new System.Drawing.Point(776, 2);
            this.pnl_addButtons.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_addButtons.Movable = false;
            this.pnl_addButtons.Name = "pnl_addButtons";
            this.pnl_addButtons.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.Grid_tableLayoutPanel.SetRowSpan(this.pnl_addButtons, 2);
            this.pnl_addButtons.Size = new System.Drawing.Size(167, 408);
            this.pnl_addButtons.TabIndex = 1;
            // 
            // sysButton_movedown
            // 
            this.sysButton_movedown.BackColor = System.Drawing.SystemColors.Control;
            this.sysButton_movedown.Enabled = false;
            this.sysButton_movedown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_movedown.ForeColor = System.Drawing.Color.Black;
            this.sysButton_movedown.Location = new System.Drawing.Point(26, 238);
            this.sysButton_movedown.Margin = new System.Windows.Forms.Padding(0);
            this.sysButton_movedown.Name = "sysButton_movedown";
            this.sysButton_movedown.Size = new System.Drawing.Size(117, 26);
            this.sysButton_movedown.TabIndex = 7;
            this.sysButton_movedown.Text = "&Move Down";
            this.toolTip1.SetToolTip(this.sysButton_movedown, "Alt + M");
            this.sysButton_movedown.UseVisualStyleBackColor = false;
            this.sysButton_movedown.Click += new System.EventHandler(this.sysButton_movedown_Click);
            // 
            // sysButton_moveup
            // 
            this.sysButton_moveup.BackColor = System.Drawing.SystemColors.Control;
            this.sysButton_moveup.Enabled = false;
            this.sysButton_moveup.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_moveup.ForeColor = System.Drawing.Color.Black;
            this.sysButton_moveup.Location = new System.Drawing.Point(26, 193);
            this.sysButton_moveup.Margin = new System.Windows.Forms.Padding(0);
            this.sysButton_moveup.Name = "sysButton_moveup";
            this.sysButton_moveup.Size = new System.Drawing.Size(117, 26);
            this.sysButton_moveup.TabIndex = 6;
            this.sysButton_moveup.Text = "Mo&ve Up";
            this.toolTip1.SetToolTip(this.sysButton_moveup, "Alt + V");
            this.sysButton_moveup.UseVisualStyleBackColor = false;
            this.sysButton_moveup.Click += new System.EventHandler(this.sysButton_moveup_Click);
            // 
            // btn_removeall
            // 
            this.btn_removeall.BackColor = System.Drawing.SystemColors.Control;
            this.btn_removeall.Enabled = false;
            this.btn_removeall.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_removeall.ForeColor = System.Drawing.Color.Black;
            this.btn_removeall.Location = new System.Drawing.Point(26, 148);
            this.btn_removeall.Margin = new System.Windows.Forms.Padding(0);
            this.btn_removeall.Name = "btn_removeall";
            this.btn_removeall.Size = new System.Drawing.Size(117, 26);
            this.btn_removeall.TabIndex = 5;
            this.btn_removeall.Text = "R&emove All";
            this.toolTip1.SetToolTip(this.btn_removeall, "Alt + E");
            this.btn_removeall.UseVisualStyleBackColor = false;
            this.btn_removeall.Click += new System.EventHandler(this.btn_removeall_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Remove.Enabled = false;
            this.btn_Remove.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Remove.ForeColor = System.Drawing.Color.Black;
            this.btn_Remove.Location = new System.Drawing.Point(26, 103);
            this.btn_Remove.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(117, 26);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "Rem&ove";
            this.toolTip1.SetToolTip(this.btn_Remove, "Alt + O");
            this.btn_Remove.UseVisualStyleBackColor = false;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_addFiles
            // 
            this.btn_addFiles.BackColor = System.Drawing.SystemColors.Control;
            this.btn_addFiles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFiles.ForeColor = System.Drawing.Color.Black;
            this.btn_addFiles.Location = new System.Drawing.Point(26, 13);
            this.btn_addFiles.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addFiles.Name = "btn_addFiles";
            this.btn_addFiles.Size = new System.Drawing.Size(117, 26);
            this.btn_addFiles.TabIndex = 1;
            this.btn_addFiles.Text = "&Add File(s)";
            this.toolTip1.SetToolTip(this.btn_addFiles, "Alt + A");
            this.btn_addFiles.UseVisualStyleBackColor = false;
            this.btn_addFiles.Click += new System.EventHandler(this.btn_addFiles_Click);
            // 
            // btn_addFolders
            // 
            this.btn_addFolders.BackColor = System.Drawing.SystemColors.Control;
            this.btn_addFolders.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFolders.ForeColor = System.Drawing.Color.Black;
            this.btn_addFolders.Location = new System.Drawing.Point(26, 58);
            this.btn_addFolders.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addFolders.Name = "btn_addFolders";
            this.btn_addFolders.Size = new System.Drawing.Size(117, 26);
            this.btn_addFolders.TabIndex = 0;
            this.btn_addFolders.Text = "Add &Folder(s)";
            this.toolTip1.SetToolTip(this.btn_addFolders, "Alt + F");
            this.btn_addFolders.UseVisualStyleBackColor = false;
            this.btn_addFolders.Click += new System.EventHandler(this.btn_addFolders_Click);
            // 
            // groupBox_merge_split_option
            // 
            this.groupBox_merge_split_option.BackColor = System.Drawing.Color.White;
            this.groupBox_merge_split_option.Controls.Add(this.sysPanel2);
            this.groupBox_merge_split_option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_merge_split_option.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_merge_split_option.Location = new System.Drawing.Point(0, 266);
            this.groupBox_merge_split_option.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_merge_split_option.Name = "groupBox_merge_split_option";
            this.groupBox_merge_split_option.Size = new System.Drawing.Size(774, 146);
            this.groupBox_merge_split_option.TabIndex = 2;
            this.groupBox_merge_split_option.TabStop = false;
            this.groupBox_merge_split_option.Text = "Destination Path";
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysPanel2.Controls.Add(this.CBMaintainFolderHierarchy);
            this.sysPanel2.Controls.Add(this.txt_savingpath);
            this.sysPanel2.Controls.Add(this.rdo_save);
            this.sysPanel2.Controls.Add(this.rdo_print);
            this.sysPanel2.Controls.Add(this.chk_encryption);
            this.sysPanel2.Controls.Add(this.btn_changepath);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(3, 21);
            this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel2.Size = new System.Drawing.Size(768, 122);
            this.sysPanel2.TabIndex = 8;
            // 
            // CBMaintainFolderHierarchy
            // 
            this.CBMaintainFolderHierarchy.AutoSize = true;
            this.CBMaintainFolderHierarchy.Location = new System.Drawing.Point(341, 15);
            this.CBMaintainFolderHierarchy.Name = "CBMaintainFolderHierarchy";
            this.CBMaintainFolderHierarchy.Size = new System.Drawing.Size(177, 21);
            this.CBMaintainFolderHierarchy.TabIndex = 11;
            this.CBMaintainFolderHierarchy.Text = "Maintain Folder Hierarchy";
            this.CBMaintainFolderHierarchy.UseVisualStyleBackColor = true;
            this.CBMaintainFolderHierarchy.CheckedChanged += new System.EventHandler(this.CBMaintainFolderHierarchy_CheckedChanged);
            // 
            // txt_savingpath
            // 
            this.txt_savingpath.Location = new System.Drawing.Point(26, 81);
            this.txt_savingpath.Name = "txt_savingpath";
            this.txt_savingpath.Size = new System.Drawing.Size(551, 25);
            this.txt_savingpath.TabIndex = 9;
            // 
            // rdo_save
            // 
            this.rdo_save.AutoSize = true;
            this.rdo_save.Checked = true;
            this.rdo_save.Location = new System.Drawing.Point(26, 14);
            this.rdo_save.Name = "rdo_save";
            this.rdo_save.Size = new System.Drawing.Size(53, 21);
            this.rdo_save.TabIndex = 8;
            this.rdo_save.TabStop = true;
            this.rdo_save.Text = "Save";
            this.rdo_save.UseVisualStyleBackColor = true;
            // 
            // rdo_print
            // 
            this.rdo_print.AutoSize = true;
            this.rdo_print.Location = new System.Drawing.Point(26, 41);
            this.rdo_print.Name = "rdo_print";
            this.rdo_print.Size = new System.Drawing.Size(52, 21);
            this.rdo_print.TabIndex = 7;
            this.rdo_print.Text = "Print";
            this.rdo_print.UseVisualStyleBackColor = true;
            this.rdo_print.CheckedChanged += new System.EventHandler(this.rdo_print_CheckedChanged);
            // 
            // chk_encryption
            // 
            this.chk_encryption.AutoSize = true;
            this.chk_encryption.Location = new System.Drawing.Point(341, 41);
            this.chk_encryption.Name = "chk_encryption";
            this.chk_encryption.Size = new System.Drawing.Size(236, 21);
            this.chk_encryption.TabIndex = 6;
            this.chk_encryption.Text = "Remove Encryption From PDF File(s)";
            this.chk_encryption.UseVisualStyleBackColor = true;
            this.chk_encryption.CheckedChanged += new System.EventHandler(this.chk_sourcepassword_CheckedChanged);
            // 
            // btn_changepath
            // 
            this.btn_changepath.BackColor = System.Drawing.SystemColors.Control;
            this.btn_changepath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_changepath.ForeColor = System.Drawing.Color.Black;
            this.btn_changepath.Location = new System.Drawing.Point(614, 81);
            this.btn_changepath.Margin = new System.Windows.Forms.Padding(0);
            this.btn_changepath.Name = "btn_changepath";
            this.btn_changepath.Size = new System.Drawing.Size(112, 26);
            this.btn_changepath.TabIndex = 2;
            this.btn_changepath.Text = "&Change";
            this.toolTip1.SetToolTip(this.btn_changepath, "Alt + C");
            this.btn_changepath.UseVisualStyleBackColor = false;
            this.btn_changepath.Click += new System.EventHandler(this.btn_changepath_Click);
            // 
            // tab_status
            // 
            this.tab_status.Location = new System.Drawing.Point(4, 26);
            this.tab_status.Name = "tab_status";
            this.tab_status.Size = new System.Drawing.Size(951, 454);
            this.tab_status.TabIndex = 2;
            this.tab_status.Text = "    Remove    ";
            this.toolTip1.SetToolTip(this.tab_status, "Progress Status");
            this.tab_status.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addfiles_toolStripMenuItem,
            this.Addfolder_toolStripMenuItem,
            this.exit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(37, 28);
            this.file_toolStripMenuItem.Text = "File";
            this.file_toolStripMenuItem.ToolTipText = "File(Alt+F1)";
            // 
            // addfiles_toolStripMenuItem
            // 
            this.addfiles_toolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.file_add;
            this.addfiles_toolStripMenuItem.Name = "addfiles_toolStripMenuItem";
            this.addfiles_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.addfiles_toolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.addfiles_toolStripMenuItem.Text = "Add File(s)";
            this.addfiles_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addfiles_toolStripMenuItem.Click += new System.EventHandler(this.addfiles_toolStripMenuItem_Click);
            // 
            // Addfolder_toolStripMenuItem
            // 
            this.Addfolder_toolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.folder;
            this.Addfolder_toolStripMenuItem.Name = "Addfolder_toolStripMenuItem";
            this.Addfolder_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.Addfolder_toolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.Addfolder_toolStripMenuItem.Text = "Add Folder";
            this.Addfolder_toolStripMenuItem.Click += new System.EventHandler(this.Addfolder_toolStripMenuItem_Click);
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.Image = global::PDF_Merge.Properties.Resources.closeimg;
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exit_toolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exit_toolStripMenuItem.Text = "Exit";
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutus,
            this.website,
            this.buy,
            this.support,
            this.reActivateLicenseToolStripMenuItem});
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.help_toolStripMenuItem.Size = new System.Drawing.Size(44, 28);
            this.help_toolStripMenuItem.Text = "Help";
            this.help_toolStripMenuItem.ToolTipText = "Help(F1)";
            // 
            // aboutus
            // 
            this.aboutus.Image = global::PDF_Merge.Properties.Resources.index;
            this.aboutus.Name = "aboutus";
            this.aboutus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.aboutus.Size = new System.Drawing.Size(218, 22);
            this.aboutus.Text = "About Us";
            this.aboutus.Click += new System.EventHandler(this.aboutus_Click);
            // 
            // website
            // 
            this.website.Image = global::PDF_Merge.Properties.Resources.help_icon;
            this.website.Name = "website";
            this.website.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.website.Size = new System.Drawing.Size(218, 22);
            this.website.Text = "Help";
            this.website.Click += new System.EventHandler(this.website_Click);
            // 
            // buy
            // 
            this.buy.Image = global::PDF_Merge.Properties.Resources.buy1;
            this.buy.Name = "buy";
            this.buy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.buy.Size = new System.Drawing.Size(218, 22);
            this.buy.Text = "Buy";
            this.buy.Click += new System.EventHandler(this.buy_Click);
            // 
            // support
            // 
            this.support.Image = global::PDF_Merge.Properties.Resources.support;
            this.support.Name = "support";
            this.support.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.support.Size = new System.Drawing.Size(218, 22);
            this.support.Text = "Support";
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // reActivateLicenseToolStripMenuItem
            // 
            this.reActivateLicenseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reActivateLicenseToolStripMenuItem.Image")));
            this.reActivateLicenseToolStripMenuItem.Name = "reActivateLicenseToolStripMenuItem";
            this.reActivateLicenseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.reActivateLicenseToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.reActivateLicenseToolStripMenuItem.Text = "Re-Activate License";
            this.reActivateLicenseToolStripMenuItem.ToolTipText = "Re-Activate with new activation code ";
            this.reActivateLicenseToolStripMenuItem.Click += new System.EventHandler(this.reActivateLicenseToolStripMenuItem_Click);
            // 
            // sysMenuStrip1
            // 
            this.sysMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.sysMenuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.help_toolStripMenuItem});
            this.sysMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.sysMenuStrip1.Name = "sysMenuStrip1";
            this.sysMenuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.sysMenuStrip1.Size = new System.Drawing.Size(959, 28);
            this.sysMenuStrip1.TabIndex = 0;
            this.sysMenuStrip1.Text = "sysMenuStrip1";
            // 
            // Scan_Presenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Main);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Scan_Presenter";
            this.Size = new System.Drawing.Size(959, 592);
            this.Load += new System.EventHandler(this.Scan_Presenter_Load);
            this.pnl_Main.ResumeLayout(false);
            this.Main_tableLayoutPanel.ResumeLayout(false);
            this.pnl_header.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.PerformLayout();
            this.pnl_menuStrip.ResumeLayout(false);
            this.tabControl_split_merge.ResumeLayout(false);
            this.tabPage_AddPDF.ResumeLayout(false);
            this.Grid_tableLayoutPanel.ResumeLayout(false);
            this.sysPanel1.ResumeLayout(false);
            this.sysPanel1.PerformLayout();
            this.pnl_gridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).EndInit();
            this.pnl_addButtons.ResumeLayout(false);
            this.groupBox_merge_split_option.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel2.PerformLayout();
            this.sysMenuStrip1.ResumeLayout(false);
            this.sysMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
