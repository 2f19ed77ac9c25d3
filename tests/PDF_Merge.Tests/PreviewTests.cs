/*
 * Tests the Preview button. PreviewOf adds the files, then installs an OnForm hook. For a
 * frmPreview, the hook records the viewer's FileName and closes the form. PreviewOf returns that
 * name, or null when no preview form appeared. The first test then inspects the written
 * Preview.pdf.
 */
using System.IO;
using System.Windows.Forms;
using WatermarkRemoval;
using Xunit;

namespace PDF_Merge.Tests
{
    public class PreviewTests : UiTest
    {
        private string PreviewOf(params string[] p_files)
        {
            string l_shown = null;
            ChooseFiles(p_files);
            Click(Scan, "btn_addFiles");
            // The hook claims only frmPreview forms; it returns false for every other form.
            OnForm = f =>
            {
                if (!(f is frmPreview))
                    return false;
                l_shown = Get<PDFView.PDFViewer>(f, "pdfViewer1").FileName;
                f.Close();
                return true;
            };
            Scan.btn_preview.PerformClick();
            return l_shown;
        }

        [Fact]
        public void PreviewShowsTheFirstPageOfTheFirstFileWithoutItsWatermark() => Ui(() =>
        {
            string l_shown = PreviewOf(MakePdf(Path.Combine(Dir, "first.pdf"), 2), MakePdf(Path.Combine(Dir, "second.pdf"), 1));
            string l_preview = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Preview", "Preview.pdf");
            // frmPreview joins the path with backslashes, so they are turned into '/' before
            // comparing with the expected path.
            Assert.Equal(l_preview, l_shown.Replace('\\', '/'));
            var l_result = Inspect(l_preview);
            // Only the first file is previewed: its two pages give a one-page Preview.pdf.
            Assert.Equal(1, l_result.Pages);
            Assert.Equal(0, l_result.WatermarkAnnots);
            // The watermark text must be gone while page 1's body text stays.
            Assert.DoesNotContain("CONFIDENTIAL", l_result.Content);
            Assert.Contains("Body text of page 1", l_result.Content);
        });

        [Fact]
        public void AFirstFileStillWithoutItsPasswordOpensNoPreview() => Ui(() =>
        {
            // A protected first file with no password typed yields an alert and no preview form,
            // so PreviewOf returns null.
            Assert.Null(PreviewOf(MakePdf(Path.Combine(Dir, "locked.pdf"), 1, "secret")));
            Assert.Contains("You did not enter the password for the protected PDF file(s). Please enter the password to preview the pdf.", Alerts);
        });
    }
}
