// Stand-in for Aspose.Pdf.Document, which is not served here. Opening a document hands on to
// iTextSharp's PdfReader, so it throws where the file cannot be read or needs a password; the
// reader is held, as Aspose holds the file, until the document is disposed.
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public class Document : System.IDisposable
    {
        private readonly PdfReader m_objReader;

        public Document(string p_strPath)
        {
            m_objReader = new PdfReader(p_strPath);
        }

        public void Dispose()
        {
            m_objReader.Close();
        }
    }
}
