using System.Windows.Forms;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    /// <summary>
    /// Basic data control: an input control (ControlForAdding) with which new basic data is added.
    /// The edit forms lock the inner control through this one (see lockControl).
    /// </summary>
    public class BelmeVioEditBasicDataControl : UserControl
    {
        private Control _controlForAdding;

        public Control ControlForAdding
        {
            get { return _controlForAdding; }
            set { _controlForAdding = value; }
        }
    }
}
