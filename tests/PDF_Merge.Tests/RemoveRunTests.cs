/*
 * Drives a watermark-removal run end to end through the form: each test makes PDFs with MakePdf,
 * feeds them in through the file dialog, answers password dialogs and message boxes through the
 * UiTest hooks, presses Remove and waits for the process page's Back button before reading the
 * status column. Outputs are then opened with Inspect to check page count, watermark annotations
 * and page text. Common flags that change a run are set inside the test body, after Ui has reset
 * them. Queued Answers are used up in the order the message boxes appear, so each queue must
 * follow the order the run raises them.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace PDF_Merge.Tests
{
    public class RemoveRunTests : UiTest
    {
        /// <summary>
        /// Every output lands in a fixed subfolder under Dir/dest, the saving path that Run types
        /// in, so only the file name (or relative path) varies.
        /// </summary>
        private string Output(string p_name)
        {
            return Path.Combine(Dir, "dest", "PrinoVex PDF Watermark Remover", p_name);
        }

        /// <summary>Adds the files through Add File(s), types the passwords and clicks Remove.</summary>
        private string[] Run(string[] p_files, params string[] p_passwords)
        {
            // The file dialog opens modally inside the click and is answered from the timer
            // through OnForm, so ChooseFiles must be set before the click.
            ChooseFiles(p_files);
            Click(Scan, "btn_addFiles");
            // Passwords go to grid rows by position, so p_passwords[i] lands in row i in the order
            // the files were added; a null leaves that row's Password cell empty, and rows beyond
            // the array get none.
            for (int i = 0; i < p_passwords.Length; i++)
                if (p_passwords[i] != null)
                    Scan.gv_Files.Rows[i].Cells[2].Value = p_passwords[i];
            // The folder is created first so that the saving path typed in below names an existing
            // folder.
            Directory.CreateDirectory(Path.Combine(Dir, "dest"));
            Get<TextBox>(Scan, "txt_savingpath").Text = Path.Combine(Dir, "dest");
            // btn_back on the process page becomes enabled once the run ends, so Pump waits on it
            // for up to the default 60 seconds.
            Scan.btn_merge.PerformClick();
            Pump(() => Main.MergeProcessPresenterObj.btn_back.Enabled);
            // Column 1 of gv_Status holds one status text per file, in input order.
            return GridColumn(Get<DataGridView>(Main.MergeProcessPresenterObj, "gv_Status"), 1);
        }

        [Fact]
        public void RemoveWritesWatermarkFreeCopiesOfOpenAndProtectedFiles() => Ui(() =>
        {
            // Defaults: two pages and no password.
            string l_open = MakePdf(Path.Combine(Dir, "in", "open.pdf"));
            // The open password "secret" differs from the owner password "owner", so opening with
            // "secret" gives only user access.
            string l_locked = MakePdf(Path.Combine(Dir, "in", "locked.pdf"), 2, "secret", "owner");
            // The open password is enough: a DecryptPassword dialog is skipped, and the row fails.
            AnswerPasswords(new string[] { null });
            // The open file's row gets no password and the locked file's row gets "secret".
            Assert.Equal(new[] { Common.Completed, Common.Completed }, Run(new[] { l_open, l_locked }, null, "secret"));
            Assert.Contains(Common.AttachmentExtract, Alerts);
            // Read without a password, the output is refused, so the copy keeps the source's
            // encryption when chk_encryption is left unchecked.
            Assert.Throws<BadPasswordException>(() => new PdfReader(Output("locked.pdf")));
            // open.pdf is read without a password, locked.pdf with "secret".
            foreach (var l_result in new[] { Inspect(Output("open.pdf")), Inspect(Output("locked.pdf"), "secret") })
            {
                Assert.Equal(2, l_result.Pages);
                // MakePdf puts one Watermark annotation and one marked watermark artifact on every
                // page, so zero annotations and the absence of both "Watermark" and "CONFIDENTIAL"
                // in the content show that both kinds were removed while the body text stayed.
                Assert.Equal(0, l_result.WatermarkAnnots);
                Assert.DoesNotContain("Watermark", l_result.Content);
                Assert.DoesNotContain("CONFIDENTIAL", l_result.Content);
                Assert.Contains("Body text of page 1", l_result.Content);
                Assert.Contains("Body text of page 2", l_result.Content);
            }
        });
    
        /// <summary>Answers each DecryptPassword dialog with the next password, null for Skip.</summary>
        private System.Collections.Generic.List<string> AnswerPasswords(params string[] p_passwords)
        {
            // Records the file name each dialog shows, in order, so a test can check which files
            // were asked and how often.
            System.Collections.Generic.List<string> l_asked = new System.Collections.Generic.List<string>();
            // OnForm is replaced outright; Run later calls ChooseFiles, which wraps this handler,
            // so AnswerPasswords has to be called before Run.
            OnForm = f =>
            {
                DecryptPassword l_dialog = f as DecryptPassword;
                if (l_dialog == null)
                    return false;
                l_asked.Add(l_dialog.lbl_pdfName.Text);
                // The n-th dialog takes the n-th password, so p_passwords needs at least as many
                // entries as dialogs shown.
                string l_password = p_passwords[l_asked.Count - 1];
                if (l_password == null)
                    l_dialog.btn_skip.PerformClick();
                else
                {
                    l_dialog.txt_password.Text = l_password;
                    // btn_ok is reached through Get, while btn_skip and txt_password are read
                    // directly.
                    Get<Button>(l_dialog, "btn_ok").PerformClick();
                }
                return true;
            };
            return l_asked;
        }

        [Fact]
        public void AWrongPasswordIsAskedAgainUntilRightOrSkippedAndAMissingOneIsNotAsked() => Ui(() =>
        {
            // Three one-page files, each with the open password "secret".
            string[] l_files = Enumerable.Range(1, 3).Select(i => MakePdf(Path.Combine(Dir, "in", "locked" + i + ".pdf"), 1, "secret")).ToArray();
            var l_asked = AnswerPasswords(null, "wrong", "secret");
            // This Yes answers the one message box the run raises, letting it go on with row 3,
            // which has no password.
            Answers.Enqueue(DialogResult.Yes);
            // Trace: locked1 has "x", is asked and skipped, and ends WrongPass; locked2 has "y",
            // is asked, takes "wrong", is asked again, takes "secret" and completes; locked3 has
            // no password, so it is never asked and ends WrongPass.
            Assert.Equal(new[] { Common.WrongPass, Common.Completed, Common.WrongPass }, Run(l_files, "x", "y"));
            // locked2 appears twice because a wrong answer brings the dialog back; locked3 never
            // appears.
            Assert.Equal(new[] { "locked1.pdf", "locked2.pdf", "locked2.pdf" }, l_asked);
            // A skip on one file does not leave Common.skip set after the run.
            Assert.False(Common.skip);
            Assert.Equal(1, Inspect(Output("locked2.pdf"), "secret").Pages);
            // Only the completed file is written.
            Assert.False(File.Exists(Output("locked1.pdf")) || File.Exists(Output("locked3.pdf")));
        });

        [Fact]
        public void CancelOnTheMissingPasswordQuestionOrAStoppedScanStartsNoRun() => Ui(() =>
        {
            ChooseFiles(MakePdf(Path.Combine(Dir, "in", "a.pdf"), 1), MakePdf(Path.Combine(Dir, "in", "locked.pdf"), 1, "secret"));
            Click(Scan, "btn_addFiles");
            Get<TextBox>(Scan, "txt_savingpath").Text = Dir;
            TabControl l_tabs = Get<TabControl>(Scan, "tabControl_split_merge");
            // Process_BWorker runs the scan, so its IsBusy shows when a scan attempt has ended.
            System.ComponentModel.BackgroundWorker l_scan = Get<System.ComponentModel.BackgroundWorker>(Scan, "Process_BWorker");
            Answers.Enqueue(DialogResult.Cancel);
            Scan.btn_merge.PerformClick();
            // Waits both for the scan to end and for the queued Cancel to be used.
            Pump(() => !l_scan.IsBusy && Answers.Count == 0);
            // Tab 0 is the Add tab; a run switches to tab 1, so staying on 0 means no run began.
            Assert.Equal(0, l_tabs.SelectedIndex);
            // Stop on the spinner, pressed before the scan reaches the protected file.
            Common.ScanningStop = true;
            Scan.btn_merge.PerformClick();
            Pump(() => !l_scan.IsBusy);
            // A false condition makes Pump just process events for about 300 ms, giving any late
            // message box or tab switch time to appear.
            Pump(() => false, 300);
            Assert.Equal(0, l_tabs.SelectedIndex);
            // The only alert is the Cancel question, so the stopped scan raised no message box.
            Assert.Single(Alerts);
            // ScanningStop, set above and not reset by the test, does not stop this third attempt,
            // which runs to the end.
            Answers.Enqueue(DialogResult.Yes);
            Scan.btn_merge.PerformClick();
            Pump(() => Main.MergeProcessPresenterObj.btn_back.Enabled);
            // a.pdf completes, and locked.pdf, which has no password, ends WrongPass.
            Assert.Equal(new[] { Common.Completed, Common.WrongPass }, GridColumn(Get<DataGridView>(Main.MergeProcessPresenterObj, "gv_Status"), 1));
        });

        [Fact]
        public void RemoveEncryptionAndFolderHierarchyShapeTheOutput() => Ui(() =>
        {
            // The file sits two folders below Dir so that the folder hierarchy shows in the output
            // path.
            string l_locked = MakePdf(Path.Combine(Dir, "in", "sub", "locked.pdf"), 1, "secret");
            Get<CheckBox>(Scan, "chk_encryption").Checked = true;
            Get<CheckBox>(Scan, "CBMaintainFolderHierarchy").Checked = true;
            Assert.Equal(new[] { Common.Completed }, Run(new[] { l_locked }, "secret"));
            string l_folder = Path.GetDirectoryName(l_locked);
            // The source folder minus its root is kept under the output folder: with root "/" and
            // folder "/tmp/pdfwm-abc/in/sub", the file is read from the output folder plus
            // "tmp/pdfwm-abc/in/sub/locked.pdf". Opening it without a password shows the
            // encryption was removed.
            Assert.Equal(0, Inspect(Output(Path.Combine(l_folder.Substring(Path.GetPathRoot(l_folder).Length), "locked.pdf"))).WatermarkAnnots);
        });

        [Fact]
        public void StopLeavesTheFilesNotReachedStoppedAndClosingAsksFirst() => Ui(() =>
        {
            string[] l_files = new[] { MakePdf(Path.Combine(Dir, "in", "locked.pdf"), 1, "secret"), MakePdf(Path.Combine(Dir, "in", "a.pdf"), 1), MakePdf(Path.Combine(Dir, "in", "b.pdf"), 1) };
            // Makes the close and stop sequence run only for the first password dialog.
            bool l_stopped = false;
            OnForm = f =>
            {
                DecryptPassword l_dialog = f as DecryptPassword;
                if (l_dialog == null)
                    return false;
                if (!l_stopped)
                {
                    l_stopped = true;
                    // No answers the closing question so the window stays open, then Yes confirms
                    // the stop; this order has to match the order in which the two handlers raise
                    // their boxes (checked below).
                    Answers.Enqueue(DialogResult.No);
                    Answers.Enqueue(DialogResult.Yes);
                    // The dialog keeps the window disabled, so its handlers are called directly.
                    l_dialog.BeginInvoke(new MethodInvoker(() =>
                    {
                        FormClosingEventArgs l_closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                        // The private closing handler is invoked with a UserClosing argument;
                        // Cancel set to true afterwards shows the close was refused after the No.
                        typeof(MainForm).GetMethod("MainForm_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { Main, l_closing });
                        Assert.True(l_closing.Cancel);
                        typeof(MergeProcessPresenter).GetMethod("btn_stop_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main.MergeProcessPresenterObj, new object[] { null, null });
                    }));
                }
                else if (Answers.Count == 0)
                    l_dialog.btn_skip.PerformClick();
                return true;
            };
            // locked.pdf, reached with a wrong password, ends WrongPass, and the two files after
            // it are Stopped.
            Assert.Equal(new[] { Common.WrongPass, Common.Stopped, Common.Stopped }, Run(l_files, "wrong"));
            Assert.Equal(new[] { Common.Camcel_Previous, Common.Stop }, Alerts.Take(2));
        });

        [Fact]
        public void BackWithYesKeepsTheListAndWithNoClearsItAndTheOptions() => Ui(() =>
        {
            string[] l_files = Enumerable.Range(1, 3).Select(i => MakePdf(Path.Combine(Dir, "in", "f" + i + ".pdf"), 1)).ToArray();
            CheckBox l_hierarchy = Get<CheckBox>(Scan, "CBMaintainFolderHierarchy");
            l_hierarchy.Checked = true;
            // Run types Dir/dest as the saving path; the No case below checks that it is reset to
            // the Desktop folder.
            Run(l_files);
            TabControl l_tabs = Get<TabControl>(Scan, "tabControl_split_merge");
            // Tab 1 is the Remove tab, which stays shown after the run ends.
            Assert.Equal(1, l_tabs.SelectedIndex);
            Answers.Enqueue(DialogResult.Yes);
            Main.MergeProcessPresenterObj.btn_back.PerformClick();
            Assert.Equal(0, l_tabs.SelectedIndex);
            Assert.Equal(l_files, GridColumn(Scan.gv_Files, 0));
            Assert.True(l_hierarchy.Checked);
            // With Yes the kept list can be run again without adding files.
            Scan.btn_merge.PerformClick();
            Pump(() => l_tabs.SelectedIndex == 1 && Main.MergeProcessPresenterObj.btn_back.Enabled);
            Answers.Enqueue(DialogResult.No);
            Main.MergeProcessPresenterObj.btn_back.PerformClick();
            Assert.Equal(0, l_tabs.SelectedIndex);
            Assert.Empty(GridColumn(Scan.gv_Files, 0));
            Assert.False(l_hierarchy.Checked);
            // No also resets the saving path to the user's Desktop folder.
            Assert.Equal(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), Get<TextBox>(Scan, "txt_savingpath").Text);
            Assert.False(Common.SucessfullyScanned);
            // Adding the same files after a No brings them back, so the cleared list no longer
            // holds them.
            ChooseFiles(l_files);
            Click(Scan, "btn_addFiles");
            Assert.Equal(l_files, GridColumn(Scan.gv_Files, 0));
        });

        [Fact]
        public void DemoModeRunsTheFirstFiveFilesAndStampsItsWord() => Ui(() =>
        {
            // Set after Ui's reset, so demo mode holds only for this test.
            Common.IsDemo = true;
            string[] l_files = Enumerable.Range(1, 6).Select(i => MakePdf(Path.Combine(Dir, "in", "f" + i + ".pdf"), 1)).ToArray();
            string[] l_status = Run(l_files);
            Assert.Equal(Enumerable.Repeat(Common.Completed, 5), l_status.Take(5));
            // The sixth file is left without a Completed status and gets no output.
            Assert.NotEqual(Common.Completed, l_status[5]);
            Assert.False(File.Exists(Output("f6.pdf")));
            Assert.Contains("Demo version will process first 5 PDF files and watermark with PrinoVex word.", Alerts);
            // Parentheses mark a PDF literal string in the content stream, so the demo word was
            // drawn as text on the page.
            Assert.Contains("(" + Common.str_TextWatermark + ")", Inspect(Output("f1.pdf")).Content);
        });

        [Fact]
        public void PrintWritesToTheTemporaryFolderInsteadOfTheDestination() => Ui(() =>
        {
            string l_file = MakePdf(Path.Combine(Dir, "in", "printed.pdf"), 1);
            // Backslashes in TempPath are turned into '/' so that the path works on this
            // platform's file system.
            string l_printed = Common.TempPath.Replace('\\', '/') + "/printed.pdf";
            // Deleting first makes sure the file Inspect reads was written by this run.
            File.Delete(l_printed);
            Scan.rdo_print.Checked = true;
            Run(new[] { l_file });
            Assert.Equal(0, Inspect(l_printed).WatermarkAnnots);
            Assert.False(File.Exists(Output("printed.pdf")));
        });
    }
}
