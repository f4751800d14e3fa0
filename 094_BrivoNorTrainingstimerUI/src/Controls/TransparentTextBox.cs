using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls
{
    /// <summary>
    /// Textfeld ohne Rahmen, das einen durchsichtigen Hintergrund (BackColor Transparent) annimmt.
    /// </summary>
    public class TransparentTextBox : TextBox
    {
        public TransparentTextBox()
        {
            BorderStyle = BorderStyle.None;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
