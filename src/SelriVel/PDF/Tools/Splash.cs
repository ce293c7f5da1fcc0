/*
 * A borderless, centred form with no taskbar entry that shows a background image.
 */
using System;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
    public partial class Splash : Form
    {

        public Splash()
        {
            InitializeComponent();

        }


        private void Splash_Load(object sender, EventArgs e)
        {

        }
    }
}
