/*
 * Builds and maintains the table of PDF files shown in the presenter's grid. Files come from a
 * recursive folder scan or from a multi-select open dialog. Each is checked against the shared
 * Common.f_lstFileName to skip repeats, then added as a row holding its full path and size in
 * kilobytes. Afterwards every listed file is opened with Aspose.Pdf, and any that fails to open is
 * marked as needing a password and added to ProtectedFiles. AddColumsInGridView must run before
 * rows are added, because rows index columns 0 to 2. Flags in Common coordinate removal, Back,
 * stopping and alerts with the form.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using SysFramework.Tools;
using Aspose.Pdf;
using System.Linq;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace PDF_Merge
{
    class ScanPresenter
    {
        /// <summary>
        /// The form that owns gv_Files, the action buttons and ProtectedFiles; every grid update
        /// goes through it.
        /// </summary>
        Scan_Presenter m_objScanPresenter = null;
        /// <summary>
        /// Backing table for the grid. Rows persist across scans and dialog loads until
        /// Remove_Selected_Files deletes them.
        /// </summary>
        DataTable m_objDataTable = null;
        DataColumn m_objDataColumn = null;
        /// <summary>
        /// This presenter's record of added paths, restarted empty after a removal or Back.
        /// Duplicate checks read Common.f_lstFileName instead.
        /// </summary>
        List<String> f_lstFileName = null;
        MainForm _mainForm;
        string m_folderPath;
        public static Dictionary<string, bool> AddedFile = new Dictionary<string, bool>();//Dictionary is made to check if the file is loaded in GridView
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScanPresenter(Scan_Presenter p_objScanPresenter)
        {

            m_objScanPresenter = p_objScanPresenter;
            m_objDataTable = new DataTable();
            m_objLogFile = log4net.LogManager.GetLogger("ScanPresenter");
            f_lstFileName = new List<string>();
        }
        /// <summary>
        /// Paths picked in the open dialog and handed to DisplayFiles.
        /// </summary>
        List<string> m_filePath = null;

        /// <summary>
        /// method is used to define DataTable
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddColumsInGridView()
        {
            string funcName = "AddColumsInGridView";
            try
            {
                // Column order matters: the other methods read the path at index 0, the size at 1
                // and the password at 2. A second call throws DuplicateNameException, which is
                // logged.
                m_objDataTable.Columns.Add("Selected File(s)", typeof(System.String)).ReadOnly = true;
                m_objDataTable.Columns.Add("Size (KB)", typeof(System.Int32)).ReadOnly = true;
                // Left editable so a password can be typed; rows whose file opens get a read-only
                // cell later.
                m_objDataTable.Columns.Add("Password", typeof(System.String));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }

        /// <summary>
        /// this method is used to check if the file is already added in gridview or not 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool checkFileAlreadyAdded(string p_File)
        {
            bool b_result = false;
            // With an empty table the answer is false without consulting the shared list, so
            // leftover paths there cannot block the first file. Comparison is ordinal and
            // case-sensitive, so the same path spelled with different casing is not seen as a
            // repeat.
            if (m_objDataTable.Rows.Count != 0)
            {
                foreach (string f_File in Common.f_lstFileName)//to check if the file is already added in gridview
                {
                    if (f_File == p_File)
                    {
                        b_result = true;
                    }
                }
            }
            return b_result;
        }

        /// <summary>
        /// method is used to define width of Gridview columns
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetColumnsWidth()
        {
            try
            {
                DataGridViewColumnCollection memCollection = m_objScanPresenter.gv_Files.Columns;

                // Widths are in pixels: path 500, size 90, password 180. Any exception here, for
                // example fewer than three columns, is ignored.
                memCollection[0].Width = 500;
                memCollection[1].Width = 90;
                memCollection[2].Width = 180;

                // Sorting is disabled so the grid keeps rows in the order they were added.
                m_objScanPresenter.gv_Files.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                m_objScanPresenter.gv_Files.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                m_objScanPresenter.gv_Files.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Method is used to display all the files from folder in GridView
        /// </summary>
        /// <param name="p_folderPath"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayFoldersGridView(string p_folderPath)
        {
            Document doc = null;
            bool b_result = false;
            string funcName = "DisplayFoldersGridView";
            try
            {
                // A removal or Back click since the last add restarts the local list. Both flags
                // are cleared so the reset happens only once.
                if (Common.IsRemove || Common.IsBack)//to check if the files are removed or back button is clicked
                {
                    Common.IsRemove = false;
                    Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }
                try
                {
                    String[] filePaths = null;
                    try
                    {
                        // Subfolders are included. A missing or unreadable folder throws; the
                        // exception is logged, and the table is still rebound below.
                        filePaths = Directory.GetFiles(p_folderPath, "*.pdf", SearchOption.AllDirectories);
                        if (filePaths.Length != 0)//to check if the folder contains pdf files
                        {
                            // Set true when one or more PDFs were found and false when none were.
                            Common.IsEmpty = true;
                        }
                        else
                            Common.IsEmpty = false;
                        foreach (var file in filePaths)
                        {
                            // Stopping ends the add loop early; rows already added stay in the
                            // table.
                            if (Common.ScanningStop)
                            {
                                break;
                            }
                            else
                            {
                                if (m_objDataTable.Rows.Count != 0)
                                {
                                    // b_result stays true once any file is a duplicate, so the
                                    // IsDublicate flag below reports every duplicate skipped.
                                    if (checkFileAlreadyAdded(file))
                                    {
                                        b_result = true;
                                        continue;
                                    }
                                }
                                DataRow row = m_objDataTable.NewRow();
                                row[0] = file;
                                // Whole kilobytes by integer division: a 3,000-byte file shows 2,
                                // and anything under 1,024 bytes shows 0.
                                row[1] = new FileInfo(file).Length / 1024;
                                m_objDataTable.Rows.Add(row);
                                f_lstFileName.Add(file);
                                // The path goes into both lists. The shared one is what
                                // checkFileAlreadyAdded reads, so it is what blocks later repeats.
                                Common.f_lstFileName.Add(file);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Function Name" + funcName + ex);
                    }
                    // Rebinding happens even after a failed scan, so the grid shows whatever rows
                    // were added before the error.
                    m_objScanPresenter.DOChange(m_objDataTable);
                    m_objScanPresenter.gv_Files.Refresh();
                    // Every grid row is opened again, not just the ones added by this scan.
                    foreach (DataGridViewRow row in m_objScanPresenter.gv_Files.Rows)
                    {
                        //clear the dictionary and store the current file
                        AddedFile.Clear();
                        // Because the dictionary is cleared for each row, only the last row's path
                        // remains after the loop.
                        AddedFile.Add(row.Cells[0].Value.ToString(),true);

                        try
                        {
                            // Any failure to open leaves doc null. The row is then treated as
                            // protected whatever the cause.
                            doc = new Document(row.Cells[0].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        if (doc == null)
                        {
                            // Gray placeholder text prompts for a password in the still-editable
                            // cell.
                            row.Cells[2].Value = "Enter Password";
                            row.Cells[2].Style.ForeColor = Color.DimGray;
                            m_objScanPresenter.ProtectedFiles.Add(row.Cells[0].Value.ToString());
                            if (Common.ScanningStop)
                            {
                                // Returning here also skips the IsDublicate update at the end of
                                // the method.
                                return;
                            }
                        }
                        else
                        {
                            // doc is disposed and reset after every successful open. Otherwise a
                            // later row that fails to open would still see the earlier document and
                            // never be flagged.
                            doc.Dispose();
                            doc = null;
                            // A file that opens without a password needs none, so its password
                            // cell is locked.
                            row.Cells[2].ReadOnly = true;
                        }
                        if (Common.ScanningStop)
                        {
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + funcName + ex);
                }
                if (b_result)//show alert if the file is already added or not on opening file dialog
                {
                    Common.IsDublicate = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }

        /// <summary>
        /// Method is used to add new PDF file path to the GridView
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadNewFilePath()
        {
            string funcName = "LoadNewFilePath";
            try
            {

                Aspose.Pdf.Document doc = null;
                // On Cancel, FileNames is empty, so nothing is added, but the recheck loop below
                // still runs over the existing rows.
                OpenFileDialog OpenFile1 = new OpenFileDialog();
                OpenFile1.Multiselect = true;
                OpenFile1.Filter = "PDF File(.pdf)|*.pdf";
                OpenFile1.ShowDialog();
                foreach (var file in OpenFile1.FileNames)
                {
                    // A new one-item list per file makes DisplayFiles handle each selected file
                    // separately.
                    m_filePath = new List<string>();

                    // ".pdf" in any case, as the dialog's filter allows, passes this check. Another
                    // extension shows the alert and skips every file selected after it.
                    if (string.Equals(Path.GetExtension(file), ".pdf", StringComparison.OrdinalIgnoreCase))
                    {
                        m_filePath.Add(file);
                        // A repeat makes DisplayFiles alert and return, but this loop goes on to
                        // the next selected file, so each repeat gets its own alert.
                        DisplayFiles();
                        // The buttons are enabled for every file with an accepted extension, even
                        // one DisplayFiles rejected as a repeat.
                        m_objScanPresenter.btn_Remove.Enabled = true;
                        m_objScanPresenter.btn_removeall.Enabled = true;
                        m_objScanPresenter.sysButton_moveup.Enabled = true;
                        m_objScanPresenter.sysButton_movedown.Enabled = true;
                        m_objScanPresenter.btn_merge.Enabled = true;
                    }
                    else
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Path.GetExtension(file) + " file type is not supported.", Choice.OK, IconType.Info);
                        return;
                    }
                }
                // Same protection check as the folder scan, over all rows, but with no stop check.
                foreach (DataGridViewRow row in m_objScanPresenter.gv_Files.Rows)
                {
                    try
                    {
                        doc = new Document(row.Cells[0].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }
                    if (doc == null)
                    {
                        row.Cells[2].Value = "Enter Password";
                        row.Cells[2].Style.ForeColor = Color.DimGray;
                        m_objScanPresenter.ProtectedFiles.Add(row.Cells[0].Value.ToString());
                    }
                    else
                    {
                        // Disposing and resetting doc keeps a later row that fails to open from
                        // seeing this document.
                        doc.Dispose();
                        doc = null;
                        row.Cells[2].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }

        /// <summary>
        /// method is used to add new file in Gridview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayFiles()
        {
            // Not reset per path. That is harmless here, because a true value ends the method at
            // the alert.
            bool b_AddStatus = false;
            string funcName = "DisplayFiles";
            try
            {
                if (Common.IsRemove || Common.IsBack)//to check if the file is removed or back button is clicked
                {
                    Common.IsRemove = false;
                    Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }
                foreach (var filePath in m_filePath)//to check if the new files are added already
                {
                    FileInfo fileInfo = new FileInfo(filePath);

                    // An empty table skips the lookup, so the first file is always added.
                    if (m_objDataTable.Rows.Count != 0)
                    {
                        b_AddStatus = checkFileAlreadyAdded(fileInfo.FullName);
                    }
                    if (!b_AddStatus)
                    {
                        DataRow row = m_objDataTable.NewRow();
                        row[0] = fileInfo.FullName;
                        f_lstFileName.Add(fileInfo.FullName);
                        Common.f_lstFileName.Add(fileInfo.FullName);
                        row[1] = fileInfo.Length / 1024;
                        m_objDataTable.Rows.Add(row);
                        // The grid is rebound after each added row, and the table is passed to the
                        // form through getDatatable.
                        m_objScanPresenter.gv_Files.DataSource = m_objDataTable;
                        m_objScanPresenter.getDatatable(m_objDataTable);
                    }
                    if (b_AddStatus)
                    {
                        string msg = "The pdf file is already added in the list.";
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, msg, Choice.OK, IconType.Info);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }

        /// <summary>
        /// method is used to Remove Selected Files
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove_Selected_Files(int p_rowIndex)
        {
            string funcName = "btn_Remove_Click";
            try
            {
                // p_rowIndex is compared with table row positions. An index outside 0 to
                // totalRows-1 collects nothing, so List[0] below throws, the inner catch logs it,
                // and nothing is removed.
                int totalRows = m_objDataTable.Rows.Count;
                ArrayList List = new ArrayList();
                int i = 0;
                try
                {
                    for (int row = 0; row < totalRows; row++)
                    {
                        if (row.Equals(p_rowIndex))
                        {
                            List.Add(m_objDataTable.Rows[row].ItemArray[0]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + funcName + ex);
                }
                try
                {
                    // Each row whose path equals the collected one is deleted, and the path leaves
                    // both lists, so the same file can be added again later.
                    for (int j = 0; j < m_objDataTable.Rows.Count; j++)
                    {
                        if (m_objDataTable.Rows[j].ItemArray[0].Equals(List[i]))
                        {
                            m_objDataTable.Rows[j].Delete();
                            f_lstFileName.Remove(List[i].ToString());
                            Common.f_lstFileName.Remove(List[i].ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + funcName + ex);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }
        /// <summary>
        /// Shared by all instances and reassigned by each constructor.
        /// </summary>
        private static log4net.ILog m_objLogFile;
    }
}
