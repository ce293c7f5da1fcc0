/*
 * Exercises the text watermark remover against small PDFs built on the fly. A reader is opened
 * first, with the owner password when the file is encrypted; RemoveWatermark then writes the
 * result, and page one's raw content stream is inspected. The cases cover encryption, repeated
 * /Pagination artifact blocks in both single-stream and array /Contents, bounding-box blocks whose
 * clip is zeroed, and inputs with no watermark, bad bytes or an output folder that does not exist.
 */
using System.IO;
using System.Text.RegularExpressions;
using PrinoVex.Migration.WatermarkRemoval;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class TextWatermarkTests
    {
        private readonly string m_strFolder = Pdf.NewFolder();

        /// <summary>
        /// Opens the source without a password, writes out.pdf in this test's folder and returns
        /// the first page's content decoded as Latin-1.
        /// </summary>
        private string Remove(string p_strSource)
        {
            string strOutput = Path.Combine(m_strFolder, "out.pdf");
            TextWatermark objWatermark = new TextWatermark();
            Assert.True(objWatermark.OpenPDFReader(p_strSource));
            objWatermark.RemoveWatermark(strOutput);
            return Pdf.PageText(strOutput, 1);
        }

        [Fact]
        public void ProtectedFileNeedsItsPasswordAndIsWrittenWithIt()
        {
            string strPlain = Pdf.Make(m_strFolder, "plain.pdf", Pdf.Watermark);
            string strLocked = Pdf.Make(m_strFolder, "locked.pdf", Pdf.Watermark, 1, "owner");
            TextWatermark objWatermark = new TextWatermark();

            Assert.False(objWatermark.CheckPassword(strPlain));
            Assert.True(objWatermark.CheckPassword(strLocked));
            Assert.False(objWatermark.OpenPDFReader(strLocked, "wrong"));
            Assert.True(objWatermark.OpenPDFReader(strLocked, "owner"));

            string strOutput = Path.Combine(m_strFolder, "out.pdf");
            Assert.True(objWatermark.RemoveWatermark(strOutput));
            Assert.True(new FileInfo(strOutput).Length > 0);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EveryPaginationBlockGoesFromSingleAndArrayContents(bool p_array)
        {
            // Two watermark blocks surround ordinary operators, and the non-ASCII character checks
            // that the bytes between them come back unchanged.
            string strSource = Pdf.Make(m_strFolder, "in.pdf", Pdf.Watermark + "0 g\n% caf\u00e9\n" + Pdf.Watermark, 1, null, p_array);

            string strText = Remove(strSource);

            Assert.DoesNotContain("Pagination", strText);
            Assert.Contains("0 g\n% caf\u00e9\n", strText);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BBoxBlockIsClippedToZeroOrLeftWithoutClip(bool p_array)
        {
            // The clip rectangle 0 0 90 90 must become all zeros, while a block with no re/W clip
            // is left exactly as written.
            string strBBox = "/Artifact <</BBox [0 0 90 90 ]/Subtype /Watermark /Type /Pagination >>BDC\nq\n";
            string strClipped = Pdf.Make(m_strFolder, "clip.pdf", strBBox + "0 0 90 90 re\nW\nn\nQ\nEMC\n", 1, null, p_array);
            string strUnclipped = Pdf.Make(m_strFolder, "noclip.pdf", strBBox + "Q\nEMC\n", 1, null, p_array);

            string strText = Remove(strClipped);
            Assert.Matches(new Regex("0 0 0 0 +re\nW"), strText);
            Assert.DoesNotContain("90 90 re", strText);

            Assert.Contains(strBBox, Remove(strUnclipped));
        }

        [Fact]
        public void FileWithoutWatermarkIsStillWrittenAndUnreadableOrUnwritableFileIsRefused()
        {
            string strSource = Pdf.Make(m_strFolder, "clean.pdf", "0 g\n");
            string strOutput = Path.Combine(m_strFolder, "out.pdf");
            TextWatermark objWatermark = new TextWatermark();
            objWatermark.OpenPDFReader(strSource);

            // RemoveWatermark returns false when there was nothing to remove, yet it still writes
            // the output with the page content intact.
            Assert.False(objWatermark.RemoveWatermark(strOutput));
            Assert.Contains("(Hello)", Pdf.PageText(strOutput, 1));

            File.WriteAllText(Path.Combine(m_strFolder, "bad.pdf"), "not a pdf");
            Assert.False(new TextWatermark().OpenPDFReader(Path.Combine(m_strFolder, "bad.pdf")));

            objWatermark.OpenPDFReader(Pdf.Make(m_strFolder, "in.pdf", Pdf.Watermark));
            // The missing subfolder makes the write fail, and that failure is reported as false.
            Assert.False(objWatermark.RemoveWatermark(Path.Combine(m_strFolder, "missing", "out.pdf")));
        }
    }
}
