/*
 * Builds a detail graph of reactive jumps with a top strip of two radio buttons that choose
 * reactive index 1 or 2. The graph and buttons are public fields so that the owning code can load
 * data and react to the selection; nothing here handles a change.
 */
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
    /// <summary>
    /// Detailgraph der Reaktivsprünge mit der Wahl Reaktivindex 1 / 2.
    /// </summary>
    public class MldReactiveJumpDetailGraphControl : UserControl
    {
        public ZedGraphSample.MldGraphControl MldGraphControl;
        public RadioButton reactiveIndex1RadioButton;
        public RadioButton reactiveIndex2RadioButton;

        public MldReactiveJumpDetailGraphControl()
        {
            MldGraphControl = new ZedGraphSample.MldGraphControl { Name = "MldGraphControl", Dock = DockStyle.Fill };
            var optionPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26 };
            // Reactive index 1 is the default choice.
            reactiveIndex1RadioButton = new RadioButton { Name = "reactiveIndex1RadioButton", Text = "Reaktivindex 1", AutoSize = true, Checked = true };
            reactiveIndex2RadioButton = new RadioButton { Name = "reactiveIndex2RadioButton", Text = "Reaktivindex 2", AutoSize = true };
            optionPanel.Controls.Add(reactiveIndex1RadioButton);
            optionPanel.Controls.Add(reactiveIndex2RadioButton);
            // The graph is added first because docking runs from the last added control backwards,
            // so the top panel claims its height before the graph fills the remaining area.
            Controls.Add(MldGraphControl);
            Controls.Add(optionPanel);
        }
    }
}
