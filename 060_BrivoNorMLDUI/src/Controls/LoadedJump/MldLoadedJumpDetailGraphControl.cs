/*
 * Builds a detail graph with a top strip of two radio buttons that choose between absolute and
 * relative values. The graph and buttons are public fields so that the owning code can load data
 * and react to the choice; nothing here handles a change.
 */
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
    /// <summary>
    /// Detailgraph der Auswertung mit der Wahl Absolut- / Relativwerte.
    /// </summary>
    public class MldLoadedJumpDetailGraphControl : UserControl
    {
        public ZedGraphSample.MldGraphControl MldGraphControl;
        public RadioButton absRadioButton;
        public RadioButton relRadioButton;

        public MldLoadedJumpDetailGraphControl()
        {
            MldGraphControl = new ZedGraphSample.MldGraphControl { Name = "MldGraphControl", Dock = DockStyle.Fill };
            var optionPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26 };
            absRadioButton = new RadioButton { Name = "absRadioButton", Text = "absolut", AutoSize = true };
            // Relative values are the default choice.
            relRadioButton = new RadioButton { Name = "relRadioButton", Text = "relativ", AutoSize = true, Checked = true };
            optionPanel.Controls.Add(absRadioButton);
            optionPanel.Controls.Add(relRadioButton);
            // The filling graph is added before the top panel because WinForms docks from the last
            // added control backwards, so the panel takes its 26 pixels at the top first and the
            // graph fills the rest.
            Controls.Add(MldGraphControl);
            Controls.Add(optionPanel);
        }
    }
}
