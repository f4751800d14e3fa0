using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    /// <summary>
    /// Toolbar button of the BelmeVioCore screens: an UltraButton with an image and text, framed by
    /// a small spacer panel on the left and on the right that can be hidden. Clicking the button
    /// raises OnButtonClick.
    /// </summary>
    public class BelmeVioUltraButtonControl : UserControl
    {
        private Panel _leftPanel;
        private Panel _rightPanel;
        private UltraButton _button;

        public event EventHandler OnButtonClick;

        public BelmeVioUltraButtonControl()
        {
            _button = new UltraButton();
            _button.Location = new Point(3, 0);
            _button.Size = new Size(75, 25);
            _button.Click += new EventHandler(button_Click);
            _leftPanel = new Panel();
            _leftPanel.Dock = DockStyle.Left;
            _leftPanel.Width = 3;
            _rightPanel = new Panel();
            _rightPanel.Dock = DockStyle.Right;
            _rightPanel.Width = 3;
            Controls.Add(_button);
            Controls.Add(_leftPanel);
            Controls.Add(_rightPanel);
            BackColor = Color.Transparent;
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (OnButtonClick != null) OnButtonClick(this, e);
        }

        public string ButtonText
        {
            get { return _button.Text; }
            set { _button.Text = value; }
        }

        public int ButtonWidth
        {
            get { return _button.Width; }
            set { _button.Width = value; layoutButton(); }
        }

        public int ButtonHeight
        {
            get { return _button.Height; }
            set { _button.Height = value; layoutButton(); }
        }

        /// <summary>Image of the button (as Infragistics appearances take it: an Image or an image list index).</summary>
        [DefaultValue(null)]
        public object Image
        {
            get { return _button.Appearance.Image; }
            set { _button.Appearance.Image = value; _button.Invalidate(); }
        }

        public bool LeftPanelVisible
        {
            get { return _leftPanel.Visible; }
            set { _leftPanel.Visible = value; layoutButton(); }
        }

        public bool RightPanelVisible
        {
            get { return _rightPanel.Visible; }
            set { _rightPanel.Visible = value; layoutButton(); }
        }

        /// <summary>The button sits right of the visible left panel; with AutoSize the control wraps both panels and the button.</summary>
        private void layoutButton()
        {
            int left = _leftPanel.Visible ? _leftPanel.Width : 0;
            _button.Location = new Point(left, 0);
            if (AutoSize)
                Size = GetPreferredSize(Size.Empty);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = (_leftPanel.Visible ? _leftPanel.Width : 0) + _button.Width + (_rightPanel.Visible ? _rightPanel.Width : 0);
            return new Size(width, _button.Height);
        }
    }
}
