/*
 * Builds a development graph view in code: an MldGraphControl filling the area above a 30-pixel
 * strip holding four buttons in the order <<, <, >, >>. The buttons are public fields and get no
 * click handlers here.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Entwicklungsgraph mit Knöpfen zum Verschieben des gezeigten Zeitraums (ein Test / eine
    /// Seite nach links oder rechts).
    /// </summary>
    public class MldDevelopmentGraphControl : UserControl
    {
        public ZedGraphSample.MldGraphControl MldGraphControl;
        public UltraButton shiftLeftUltraButton;
        public UltraButton shiftMajorLeftUltraButton;
        public UltraButton shiftRightUltraButton;
        public UltraButton shiftMajorRightUltraButton;

        public MldDevelopmentGraphControl()
        {
            MldGraphControl = new ZedGraphSample.MldGraphControl();
            MldGraphControl.Name = "MldGraphControl";
            MldGraphControl.Dock = DockStyle.Fill;

            var buttonPanel = new FlowLayoutPanel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 30;
            shiftMajorLeftUltraButton = createButton("shiftMajorLeftUltraButton", "<<");
            shiftLeftUltraButton = createButton("shiftLeftUltraButton", "<");
            shiftRightUltraButton = createButton("shiftRightUltraButton", ">");
            shiftMajorRightUltraButton = createButton("shiftMajorRightUltraButton", ">>");
            buttonPanel.Controls.AddRange(new Control[] { shiftMajorLeftUltraButton, shiftLeftUltraButton, shiftRightUltraButton, shiftMajorRightUltraButton });

            // Docking runs in reverse of the Controls order, so the panel added last claims the
            // bottom strip first and the Fill graph takes the rest instead of lying under the
            // buttons.
            Controls.Add(MldGraphControl);
            Controls.Add(buttonPanel);
        }

        /// <summary>
        /// Each button is 40 pixels wide; the flow panel lines them up left to right in the order
        /// they were added.
        /// </summary>
        private static UltraButton createButton(string name, string text)
        {
            var button = new UltraButton();
            button.Name = name;
            button.Text = text;
            button.Width = 40;
            return button;
        }
    }
}
