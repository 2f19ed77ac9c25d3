/*
 * UI tests of the Add tab and the Help menu, run against the real forms through UiTest helpers.
 * Paths given to ChooseFiles or ChooseFolder are what the next add click picks up. Answers queues
 * replies for Yes/No alerts in the order the alerts appear. Alerts collects every alert text
 * shown. Each body runs inside Ui. Most tests read the gv_Files grid, where column 0 is the path,
 * column 1 the size and column 2 the password cell.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    public class AddTabTests : UiTest
    {
        /// <summary>
        /// The full paths in grid order.
        /// </summary>
        private string[] Files()
        {
            return GridColumn(Scan.gv_Files, 0);
        }

        /// <summary>
        /// ReadOnly per row for the password cell: true for unprotected files, false where a
        /// password can be typed.
        /// </summary>
        private bool[] ReadOnlyPasswordCells()
        {
            return Scan.gv_Files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].ReadOnly).ToArray();
        }

        private void AddFiles(params string[] p_files)
        {
            ChooseFiles(p_files);
            Click(Scan, "btn_addFiles");
        }

        private void AddFolder(string p_folder)
        {
            ChooseFolder(p_folder);
            Click(Scan, "btn_addFolders");
            // Waits until the scan worker m_oWorker is idle and the main window is enabled again.
            // The second Pump's condition never holds, so it keeps pumping for the full 300,
            // giving the spinner time to hide.
            Pump(() => !Get<System.ComponentModel.BackgroundWorker>(Scan, "m_oWorker").IsBusy && Main.Enabled);
            Pump(() => false, 300);
        }

        [Fact]
        public void AddFilesListsEachPdfWithSizeAndAPasswordCellOnlyForProtectedOnes() => Ui(() =>
        {
            string l_open = MakePdf(Path.Combine(Dir, "open.pdf"));
            string l_locked = MakePdf(Path.Combine(Dir, "locked.pdf"), 1, "secret");
            AddFiles(l_open, l_locked);
            Assert.Equal(new[] { l_open, l_locked }, Files());
            // The size column holds whole kilobytes by integer division; for example, a 3,500-byte
            // file shows "3".
            Assert.Equal((new FileInfo(l_open).Length / 1024).ToString(), Scan.gv_Files.Rows[0].Cells[1].Value.ToString());
            // A protected file gets the prompt text in its password cell, and only that cell is
            // editable.
            Assert.Equal("Enter Password", Scan.gv_Files.Rows[1].Cells[2].Value);
            Assert.Equal(new[] { true, false }, ReadOnlyPasswordCells());
            Assert.True(Scan.btn_Remove.Enabled && Scan.btn_removeall.Enabled && Scan.btn_merge.Enabled);
        });

        [Fact]
        public void AddFilesRefusesOtherFileTypes() => Ui(() =>
        {
            File.WriteAllText(Path.Combine(Dir, "notes.txt"), "text");
            AddFiles(Path.Combine(Dir, "notes.txt"));
            Assert.Empty(Files());
            Assert.Contains(".txt file type is not supported.", Alerts);
        });

        [Fact]
        public void AddFolderListsThePdfsOfAllSubfoldersAndLeavesTheWindowEnabled() => Ui(() =>
        {
            string l_top = MakePdf(Path.Combine(Dir, "in", "top.pdf"), 1);
            string l_deep = MakePdf(Path.Combine(Dir, "in", "sub", "deep.pdf"), 1);
            AddFolder(Path.Combine(Dir, "in"));
            // Scan order is not asserted, so both sides are sorted: "in/sub/deep.pdf" comes before
            // "in/top.pdf" because 's' sorts before 't'.
            Assert.Equal(new[] { l_deep, l_top }, Files().OrderBy(f => f));
            Assert.True(Main.Enabled);
            // The private spinner form "scanning" must be hidden once the scan has finished.
            Assert.False(Get<Form>(Scan, "scanning").Visible);
            Assert.True(Scan.sysButton_moveup.Enabled && Scan.btn_merge.Enabled);
        });

        [Fact]
        public void DuplicatesAreSkippedAndAlertedWhereverTheyComeInTheList() => Ui(() =>
        {
            string l_top = MakePdf(Path.Combine(Dir, "in", "top.pdf"), 1);
            MakePdf(Path.Combine(Dir, "in", "sub", "deep.pdf"), 1);
            AddFiles(l_top);
            AddFiles(l_top);
            Assert.Contains("The pdf file is already added in the list.", Alerts);
            // The folder holds top.pdf, already listed, and deep.pdf, so only deep.pdf is added
            // and the list ends with two rows.
            AddFolder(Path.Combine(Dir, "in"));
            Assert.Equal(2, Files().Length);
            Assert.Contains("The following list of files are already added in the list.", Alerts);
        });

        [Fact]
        public void AnEmptyFolderIsAlerted() => Ui(() =>
        {
            Directory.CreateDirectory(Path.Combine(Dir, "empty"));
            AddFolder(Path.Combine(Dir, "empty"));
            Assert.Empty(Files());
            Assert.Contains(Common.EmptyFolder, Alerts);
            Assert.True(Main.Enabled);
        });

        [Fact]
        public void RemoveTakesTheSelectedFileOffTheList() => Ui(() =>
        {
            string l_first = MakePdf(Path.Combine(Dir, "a.pdf"), 1);
            string l_second = MakePdf(Path.Combine(Dir, "b.pdf"), 1);
            AddFiles(l_first, l_second);
            // Remove acts on the row of the current cell.
            Scan.gv_Files.CurrentCell = Scan.gv_Files.Rows[0].Cells[0];
            Scan.btn_Remove.PerformClick();
            Assert.Equal(new[] { l_second }, Files());
            AddFiles(l_first);
            // A removed file can be added again and goes to the end of the list.
            Assert.Equal(new[] { l_second, l_first }, Files());
        });

        [Fact]
        public void RemoveAllEmptiesTheListAfterYes() => Ui(() =>
        {
            AddFiles(MakePdf(Path.Combine(Dir, "a.pdf"), 1), MakePdf(Path.Combine(Dir, "b.pdf"), 1));
            // No keeps both rows; the queued Yes on the second click empties the list.
            Answers.Enqueue(DialogResult.No);
            Scan.btn_removeall.PerformClick();
            Assert.Equal(2, Files().Length);
            Answers.Enqueue(DialogResult.Yes);
            Scan.btn_removeall.PerformClick();
            Assert.Empty(Files());
            Assert.False(Scan.btn_Remove.Enabled || Scan.btn_removeall.Enabled);
        });

        [Fact]
        public void MoveUpAndDownMoveTheFileWithItsPasswordCell() => Ui(() =>
        {
            string l_open = MakePdf(Path.Combine(Dir, "open.pdf"), 1);
            string l_locked = MakePdf(Path.Combine(Dir, "locked.pdf"), 1, "secret");
            AddFiles(l_open, l_locked);
            Scan.gv_Files.CurrentCell = Scan.gv_Files.Rows[1].Cells[0];
            // Set alongside CurrentCell so both point at row 1 before moving.
            Common.CurrentIndex = 1;
            Scan.sysButton_moveup.PerformClick();
            Assert.Equal(new[] { l_locked, l_open }, Files());
            // The read-only flags travel with their rows: locked.pdf is now first, so the pattern
            // flips to {false, true}.
            Assert.Equal(new[] { false, true }, ReadOnlyPasswordCells());
            Scan.sysButton_moveup.PerformClick();
            // Moving up at row 0 only alerts, which shows the index followed the row to the top.
            Assert.Contains("You have selected the top item in the grid.", Alerts);
            Scan.sysButton_movedown.PerformClick();
            Assert.Equal(new[] { l_open, l_locked }, Files());
            Assert.Equal(new[] { true, false }, ReadOnlyPasswordCells());
            Scan.sysButton_movedown.PerformClick();
            Assert.Contains("You have selected the last item in the grid.", Alerts);
        });

        [Fact]
        public void ChangeTakesTheDestinationFromTheFolderBrowser() => Ui(() =>
        {
            ChooseFolder(Dir);
            Scan.btn_changepath.PerformClick();
            Assert.Equal(Dir, Get<TextBox>(Scan, "txt_savingpath").Text);
        });

        [Fact]
        public void RemoveChecksForFilesAndAnExistingDestinationFirst() => Ui(() =>
        {
            // The first click comes with an empty list. The next two come with an empty path and
            // with a folder that does not exist, and both give the same alert. All three alerts
            // are checked in order below.
            Scan.btn_merge.PerformClick();
            AddFiles(MakePdf(Path.Combine(Dir, "a.pdf"), 1));
            Get<TextBox>(Scan, "txt_savingpath").Text = "";
            Scan.btn_merge.PerformClick();
            Get<TextBox>(Scan, "txt_savingpath").Text = Path.Combine(Dir, "missing");
            Scan.btn_merge.PerformClick();
            Assert.Equal(new[] { "Please select atleast 1 pdf file to proceed.", "Please provide destination saving path to proceed.", "Please provide destination saving path to proceed." }, Alerts);
            // No click may have opened the status tab.
            Assert.False(Main.MergeProcessPresenterObj.Visible && Main.MergeProcessPresenterObj.Parent != null);
        });
    }

    public class HelpMenuTests : UiTest
    {
        /// <summary>
        /// The activation file sits beside the program's assembly. The test writes it before Ui
        /// starts, so the menu item is expected to be enabled.
        /// </summary>
        private readonly string m_pcf = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "pad.pcf");

        [Fact]
        public void ReActivateLicenseDeletesTheActivationFileAfterYes()
        {
            File.WriteAllText(m_pcf, "activation");
            Ui(() =>
            {
                ToolStripMenuItem l_item = Get<ToolStripMenuItem>(Scan, "reActivateLicenseToolStripMenuItem");
                Assert.True(l_item.Enabled);
                Answers.Enqueue(DialogResult.No);
                l_item.PerformClick();
                // After No the file must still exist; only Yes deletes it.
                Assert.True(File.Exists(m_pcf));
                Answers.Enqueue(DialogResult.Yes);
                l_item.PerformClick();
                Assert.False(File.Exists(m_pcf));
            });
        }

        [Fact]
        public void AboutUsNamesTheProductAndExitClosesTheWindow() => Ui(() =>
        {
            Get<ToolStripMenuItem>(Scan, "aboutus").PerformClick();
            // The About box is recorded among the alerts and must be the only one.
            Assert.Contains(Common.AppName + " " + Common.APPVERSION, Alerts.Single());
            Get<ToolStripMenuItem>(Scan, "exit_toolStripMenuItem").PerformClick();
            Assert.False(Main.Visible);
        });
    }
}
