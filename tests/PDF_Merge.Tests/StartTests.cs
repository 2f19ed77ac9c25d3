/*
 * Checks how the application starts. One test runs a copy of the built executable twice in its own
 * mono process and expects each start to exit within a minute and to log a refused-token error.
 * The other opens MainForm through UiTest and checks the Add tab's tabs, grid columns and buttons.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void StartStopsAtTheRefusedLicenceCheckEveryTime()
        {
            string l_exe = typeof(MainForm).Assembly.Location;
            string l_bin = Path.Combine(Dir, "bin");
            Directory.CreateDirectory(l_bin);
            // The whole output folder is copied so the started process finds its libraries and
            // writes its log inside Dir, which Dispose deletes.
            foreach (string l_file in Directory.GetFiles(Path.GetDirectoryName(l_exe)))
                File.Copy(l_file, Path.Combine(l_bin, Path.GetFileName(l_file)));
            // Copied with overwrite, so the config is present under this name even if the loop
            // above already copied it.
            File.Copy(l_exe + ".config", Path.Combine(l_bin, "PDF_Merge.exe.config"), true);
            // Two starts show the refusal happens on every start, not only the first.
            for (int i = 0; i < 2; i++)
            {
                // A start that opens a window keeps running, so WaitForExit returns false after 60
                // seconds and the assert fails with that message.
                ProcessStartInfo l_start = new ProcessStartInfo("mono", "PDF_Merge.exe token database") { WorkingDirectory = l_bin, UseShellExecute = false };
                using (Process l_process = Process.Start(l_start))
                    Assert.True(l_process.WaitForExit(60000), "the start opened a window");
            }
            string l_log = File.ReadAllText(Path.Combine(l_bin, "PDF_Merge.log"));
            // Two matches means one ERROR line for each start.
            Assert.Equal(2, Regex.Matches(l_log, "ERROR Program - Function NameMain.*refused the launch token").Count);
        }

        [Fact]
        public void MainFormHoldsTheAddTabWithItsGridAndButtons() => Ui(() =>
        {
            // Scan must be the only Scan_Presenter among Main's direct child controls.
            Assert.Same(Scan, Main.Controls.OfType<Scan_Presenter>().Single());
            TabControl l_tabs = Get<TabControl>(Scan, "tabControl_split_merge");
            Assert.Equal(new[] { "Add", "Remove" }, l_tabs.TabPages.Cast<TabPage>().Select(t => t.Text.Trim()));
            // The column names come from the DataTable inside the presenter, reached through two
            // field lookups.
            Assert.Equal(new[] { "Selected File(s)", "Size (KB)", "Password" }, Get<System.Data.DataTable>(Get<object>(Scan, "m_objPresenter"), "m_objDataTable").Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            foreach (string l_name in new[] { "btn_addFiles", "btn_addFolders", "btn_changepath", "btn_preview", "btn_merge" })
                Assert.True(Get<Button>(Scan, l_name).Visible && Get<Button>(Scan, l_name).Enabled, l_name);
            Button l_remove = Scan.btn_merge;
            // The button's bottom-right corner, mapped to the screen and back into Main's client
            // coordinates, must lie inside the client area, so the whole button is visible.
            Assert.True(Main.ClientRectangle.Contains(Main.PointToClient(l_remove.PointToScreen(new System.Drawing.Point(l_remove.Width, l_remove.Height)))), "Remove is cut off");
        });
    }
}
