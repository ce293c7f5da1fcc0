using System.Collections;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class PDFOperationTests
    {
        internal const string Watermark = "/Artifact <</Subtype /Watermark /Type /Pagination >>BDC\nq\n/Fm0 Do\nQ\nEMC\n";

        /// <summary>
        /// Writes a one-page PDF whose content stream holds the given operators before its text.
        /// </summary>
        internal static string MakePdf(string p_strFolder, string p_strName, string p_strContent)
        {
            string strPath = Path.Combine(p_strFolder, p_strName);
            using (FileStream fs = new FileStream(strPath, FileMode.Create))
            {
                Document objDocument = new Document();
                PdfWriter objWriter = PdfWriter.GetInstance(objDocument, fs);
                objDocument.Open();
                objWriter.DirectContent.SetLiteral(p_strContent);
                objDocument.Add(new Paragraph("Hello"));
                objDocument.Close();
            }
            return strPath;
        }

        internal static string PageText(string p_strFile, int p_page)
        {
            PdfReader objReader = new PdfReader(p_strFile);
            string strText = Encoding.ASCII.GetString(objReader.GetPageContent(p_page));
            objReader.Close();
            return strText;
        }

        internal static string NewFolder()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(strFolder);
            return strFolder;
        }

        [Fact]
        public void ProcessPdfWritesRemovedCopyWithoutWatermarkAndWithDemoNotice()
        {
            string strFolder = NewFolder();
            string strSource = MakePdf(strFolder, "a.pdf", Watermark);
            Assert.Contains("Pagination", PageText(strSource, 1));

            new PDFOperation().processPdf(new ArrayList { strSource }, strFolder);

            string strText = PageText(Path.Combine(strFolder, "(removed)a.pdf"), 1);
            Assert.DoesNotContain("/Artifact", strText);
            Assert.Contains("(Hello)", strText);
            Assert.Contains("PrinoVex PDF Watermark Remover", strText);
        }
    }
}
