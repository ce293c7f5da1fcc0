using System.Drawing;
using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    /// <summary>
    /// Tabstrip close button
    /// </summary>
    internal class FATabStripCloseButton
    {
        /// <summary>
        /// Rectangle of button
        /// </summary>
        private Rectangle crossRect = Rectangle.Empty;

        /// <summary>
        /// Mouse is over the button?
        /// </summary>
        private bool isMouseOver = false;

        /// <summary>
        /// Renderer
        /// </summary>
        private ToolStripProfessionalRenderer renderer = null;

        /// <summary>
        /// Mause is over the button?
        /// </summary>
        public bool IsMouseOver
        {
            get { return (isMouseOver); }
            set { isMouseOver = value; }
        }

        /// <summary>
        /// Rectangle of the button
        /// </summary>
        public Rectangle Bounds
        {
            get { return (crossRect); }
            set { crossRect = value; }
        }


    
        /// <summary>
        /// This object is used for drawing 
        /// </summary>
        /// <param name="renderer"></param>
        internal FATabStripCloseButton(ToolStripProfessionalRenderer renderer)
        {
            this.renderer = renderer;

        }

        /// <summary>
        /// Draw the button
        /// </summary>
        /// <param name="g"></param>
        public void DrawCross(Graphics g)
        {
            // Hovering only adds a highlight fill and a border. The cross itself is drawn in every
            // state.
            if (isMouseOver)
            {
                // The renderer is used only while the mouse is over the button. The constructor
                // stores whatever renderer it is given.
                Color penColor = renderer.ColorTable.ButtonSelectedHighlight;

                using (SolidBrush b = new SolidBrush(penColor))
                {
                    g.FillRectangle(b, crossRect);
                }

                Rectangle r1 = crossRect;
                // DrawRectangle draws one pixel past the given width and height. Shrinking by one
                // keeps the border inside crossRect.
                r1.Width--;
                r1.Height--;
                g.DrawRectangle(SystemPens.Highlight, r1);


            }

            using (Pen p = new Pen(Color.Black, 1.6f))
            {
                // Diagonals start 3 px inside the left and top edges and end 5 px inside the right
                // and 4 px inside the bottom. For a 16 × 16 rectangle at (0,0) the lines are
                // (3,3)–(11,12) and (11,3)–(3,12).
                g.DrawLine(p, crossRect.Left + 3, crossRect.Top + 3, crossRect.Right - 5, crossRect.Bottom - 4);
                g.DrawLine(p, crossRect.Right - 5, crossRect.Top + 3, crossRect.Left + 3, crossRect.Bottom - 4);
            }

        }

    }
}
