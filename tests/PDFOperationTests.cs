/*
 * Checks that the batch operation, given a two-page watermarked PDF and its folder, writes a
 * "(removed)" copy beside it, with the watermark block gone, the page text kept and the demo
 * notice added.
 */
using System.Collections;
using System.IO;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class PDFOperationTests
    {
        [Fact]
        public void ProcessPdfWritesRemovedCopyWithoutWatermarkAndWithDemoNoticeOnEveryPage()
        {
            string strFolder = Pdf.NewFolder();
            string strSource = Pdf.Make(strFolder, "a.pdf", Pdf.Watermark, 2);

            new PDFOperation().processPdf(new ArrayList { strSource }, strFolder);

            string strOutput = Path.Combine(strFolder, "(removed)a.pdf");
            // Both pages are checked, since the notice must appear on each one.
            for (int page = 1; page <= 2; page++)
            {
                string strText = Pdf.PageText(strOutput, page);
                Assert.DoesNotContain("/Artifact", strText);
                Assert.Contains("(Hello)", strText);
                Assert.Contains("(PrinoVex PDF Watermark Remover)", strText);
            }
        }
    }
}
