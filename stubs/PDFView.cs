// Stand-in for the PDFView.PDFViewer control, a PDF renderer that is not published. It shows page
// 1 of FileName as a picture rendered by poppler's pdftoppm (Debian's poppler-utils).
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PDFView
{
    public class PDFViewer : UserControl
    {
        private readonly PictureBox m_objPicture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private string m_strFileName;

        public PDFViewer()
        {
            Controls.Add(m_objPicture);
        }

        public string FileName
        {
            get { return m_strFileName; }
            set
            {
                m_strFileName = value;
                string l_strPdf = value.Replace('\\', Path.DirectorySeparatorChar);
                string l_strPrefix = Path.Combine(Path.GetTempPath(), "PDFViewer" + Process.GetCurrentProcess().Id);
                ProcessStartInfo l_objStart = new ProcessStartInfo("pdftoppm", "-f 1 -l 1 -png -r 96 -singlefile \"" + l_strPdf + "\" \"" + l_strPrefix + "\"");
                l_objStart.UseShellExecute = false;
                using (Process l_objProcess = Process.Start(l_objStart))
                {
                    l_objProcess.WaitForExit();
                    if (l_objProcess.ExitCode != 0)
                        throw new IOException("pdftoppm could not render " + l_strPdf);
                }
                m_objPicture.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(l_strPrefix + ".png")));
                File.Delete(l_strPrefix + ".png");
            }
        }
    }
}
