// Stand-in for Aspose.Pdf.Document, which is not served here. Opening a document hands on to
// iTextSharp's PdfReader, so it throws where the file cannot be read or needs a password.
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public class Document
    {
        public Document(string p_strPath)
        {
            new PdfReader(p_strPath).Close();
        }
    }
}
