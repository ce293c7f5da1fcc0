using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FarsiLibrary.Win;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace FarsiLibrary.Win.Design {
    /// <summary>
    /// Helper interface for the Object which is using Caption for some purposes (For example display on visual components)
    /// </summary>
    public interface ICaptionSupport {
        /// <summary>
        /// Caption
        /// </summary>
        string Caption { get; }
    }
}
