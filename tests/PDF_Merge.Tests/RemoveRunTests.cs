using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace PDF_Merge.Tests
{
    public class RemoveRunTests : UiTest
    {
        private string Output(string p_name)
        {
            return Path.Combine(Dir, "dest", "PrinoVex PDF Watermark Remover", p_name);
        }

        /// <summary>Adds the files through Add File(s), types the passwords and clicks Remove.</summary>
        private string[] Run(string[] p_files, params string[] p_passwords)
        {
            ChooseFiles(p_files);
            Click(Scan, "btn_addFiles");
            for (int i = 0; i < p_passwords.Length; i++)
                if (p_passwords[i] != null)
                    Scan.gv_Files.Rows[i].Cells[2].Value = p_passwords[i];
            Directory.CreateDirectory(Path.Combine(Dir, "dest"));
            Get<TextBox>(Scan, "txt_savingpath").Text = Path.Combine(Dir, "dest");
            Scan.btn_merge.PerformClick();
            Pump(() => Main.MergeProcessPresenterObj.btn_back.Enabled);
            return GridColumn(Get<DataGridView>(Main.MergeProcessPresenterObj, "gv_Status"), 1);
        }

        [Fact]
        public void RemoveWritesWatermarkFreeCopiesOfOpenAndProtectedFiles() => Ui(() =>
        {
            string l_open = MakePdf(Path.Combine(Dir, "in", "open.pdf"));
            string l_locked = MakePdf(Path.Combine(Dir, "in", "locked.pdf"), 2, "secret");
            Assert.Equal(new[] { Common.Completed, Common.Completed }, Run(new[] { l_open, l_locked }, null, "secret"));
            Assert.Contains(Common.AttachmentExtract, Alerts);
            Assert.Throws<BadPasswordException>(() => new PdfReader(Output("locked.pdf")));
            foreach (var l_result in new[] { Inspect(Output("open.pdf")), Inspect(Output("locked.pdf"), "secret") })
            {
                Assert.Equal(2, l_result.Pages);
                Assert.Equal(0, l_result.WatermarkAnnots);
                Assert.DoesNotContain("Watermark", l_result.Content);
                Assert.DoesNotContain("CONFIDENTIAL", l_result.Content);
                Assert.Contains("Body text of page 1", l_result.Content);
                Assert.Contains("Body text of page 2", l_result.Content);
            }
        });
    }
}
