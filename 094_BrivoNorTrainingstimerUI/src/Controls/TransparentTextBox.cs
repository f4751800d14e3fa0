using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls
{
    /// <summary>
    /// Textfeld ohne Rahmen, das den Hintergrund seines Containers zeigt.
    /// </summary>
    public class TransparentTextBox : TextBox
    {
        public TransparentTextBox()
        {
            BorderStyle = BorderStyle.None;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnParentBackColorChanged(System.EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            if (Parent != null && Parent.BackColor.A == 255) BackColor = Parent.BackColor;
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            // .NET draws no text box see-through: in a transparent container the box keeps its own colour
            if (Parent != null && Parent.BackColor.A == 255) BackColor = Parent.BackColor;
        }
    }
}
