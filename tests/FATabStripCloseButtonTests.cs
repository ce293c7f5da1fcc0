/*
 * Draws an FATabStripCloseButton into a blank bitmap, then samples pixels to check the fill inside
 * its bounds, the area outside them and the black cross strokes.
 */
using System.Drawing;
using System.Windows.Forms;
using FarsiLibrary.Win;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class FATabStripCloseButtonTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DrawCrossFillsWithHighlightOnlyWhileMouseIsOver(bool p_isMouseOver)
        {
            ToolStripProfessionalRenderer objRenderer = new ToolStripProfessionalRenderer();
            FATabStripCloseButton objButton = new FATabStripCloseButton(objRenderer);
            // A 16-pixel square starting at (4,4) inside a 24-pixel bitmap; (1,1) lies outside it,
            // and (6,12) lies inside it away from the sampled stroke points (8,8) and (14,8).
            objButton.Bounds = new Rectangle(4, 4, 16, 16);
            objButton.IsMouseOver = p_isMouseOver;
            Bitmap objBitmap = new Bitmap(24, 24);

            using (Graphics g = Graphics.FromImage(objBitmap))
            {
                objButton.DrawCross(g);
            }

            // A new Bitmap starts with every pixel transparent at ARGB 0, so 0 means nothing was
            // painted there.
            int iFill = p_isMouseOver ? objRenderer.ColorTable.ButtonSelectedHighlight.ToArgb() : 0;
            Assert.Equal(iFill, objBitmap.GetPixel(6, 12).ToArgb());
            Assert.Equal(0, objBitmap.GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), objBitmap.GetPixel(8, 8).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), objBitmap.GetPixel(14, 8).ToArgb());
        }
    }
}
