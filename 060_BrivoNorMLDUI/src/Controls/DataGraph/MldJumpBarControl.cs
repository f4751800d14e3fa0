/*
 * Builds a jump bar graph view in code: a top strip with a parameter dropdown and two checkboxes,
 * an MldGraphControl filling the middle, and a bottom label for the reference jump. Each widget's
 * change is relayed as an event of this control, with this control as sender, so listeners never
 * touch the inner widgets. The properties wrap the widgets' state, and setting them from code
 * raises the same events as user input whenever the value changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Balkengraph der Serienspruenge: oben die Wahl des Parameters, die X-Achse nach
    /// Sprungnummer (sonst Zeit) und die Skalierung am Referenzsprung; darunter der Graph und
    /// die Angabe des Referenzsprungs. Die Auswahl meldet ParameterChanged, JumpNumberChanged
    /// und ScaleByReferenceChanged; ein Klick in den Graph GraphMouseClick.
    /// </summary>
    public class MldJumpBarControl : UserControl
    {
        public ZedGraphSample.MldGraphControl MldGraphControl;
        private ComboBox parameterComboBox;
        private CheckBox jumpNumberCheckBox;
        private CheckBox scaleByReferenceCheckBox;
        private Label referenceJumpLabel;
        /// <summary>
        /// Never null: the Parameters setter replaces null with an empty list.
        /// </summary>
        private List<ParameterEntity> _parameters = new List<ParameterEntity>();

        public MldJumpBarControl()
        {
            var topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            parameterComboBox = new ComboBox { Name = "parameterComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            parameterComboBox.SelectedIndexChanged += (s, e) => { if (ParameterChanged != null) ParameterChanged(this, EventArgs.Empty); };
            // Checked is set in the initializer before the handler is attached on the next line,
            // so this default raises no JumpNumberChanged.
            jumpNumberCheckBox = new CheckBox { Name = "jumpNumberCheckBox", Text = "Sprungnummer", AutoSize = true, Checked = true };
            jumpNumberCheckBox.CheckedChanged += (s, e) => { if (JumpNumberChanged != null) JumpNumberChanged(this, EventArgs.Empty); };
            scaleByReferenceCheckBox = new CheckBox { Name = "scaleByReferenceCheckBox", Text = "an Referenz skalieren", AutoSize = true };
            scaleByReferenceCheckBox.CheckedChanged += (s, e) => { if (ScaleByReferenceChanged != null) ScaleByReferenceChanged(this, EventArgs.Empty); };
            topPanel.Controls.AddRange(new Control[] { parameterComboBox, jumpNumberCheckBox, scaleByReferenceCheckBox });

            MldGraphControl = new ZedGraphSample.MldGraphControl { Name = "MldGraphControl", Dock = DockStyle.Fill };
            // Forwards every click with its MouseEventArgs; this control does not read
            // BarsAreSelectable before doing so.
            MldGraphControl.MouseClick += (s, e) => { if (GraphMouseClick != null) GraphMouseClick(this, e); };
            referenceJumpLabel = new Label { Name = "referenceJumpLabel", Dock = DockStyle.Bottom, Height = 18 };

            // Added before topPanel and the label, the Fill graph is docked last and takes the
            // space those two leave.
            Controls.Add(MldGraphControl);
            Controls.Add(topPanel);
            Controls.Add(referenceJumpLabel);
        }

        public event EventHandler ParameterChanged;
        public event EventHandler JumpNumberChanged;
        public event EventHandler ScaleByReferenceChanged;
        public event EventHandler<MouseEventArgs> GraphMouseClick;

        /// <summary>
        /// Die wählbaren Parameter; der erste ist gewählt.
        /// </summary>
        public List<ParameterEntity> Parameters
        {
            get { return _parameters; }
            set
            {
                // With no DisplayMember set, the combo box shows each parameter through its
                // ToString.
                _parameters = value ?? new List<ParameterEntity>();
                parameterComboBox.Items.Clear();
                foreach (ParameterEntity parameter in _parameters) parameterComboBox.Items.Add(parameter);
                // For a non-empty list the first item becomes selected, which can raise
                // ParameterChanged; an empty list leaves no selection, so CurrentParameter returns
                // null.
                if (parameterComboBox.Items.Count > 0) parameterComboBox.SelectedIndex = 0;
            }
        }

        public ParameterEntity CurrentParameter
        {
            get { return parameterComboBox.SelectedItem as ParameterEntity; }
            set { parameterComboBox.SelectedItem = value; }
        }

        /// <summary>
        /// X-Achse nach Sprungnummer (sonst nach Zeit).
        /// </summary>
        public bool JumpNumberChecked
        {
            get { return jumpNumberCheckBox.Checked; }
            // Both checkbox properties write straight through, so assigning a different value
            // raises the matching changed event.
            set { jumpNumberCheckBox.Checked = value; }
        }

        public bool ScaleByReferenceChecked
        {
            get { return scaleByReferenceCheckBox.Checked; }
            set { scaleByReferenceCheckBox.Checked = value; }
        }

        public string ReferenceJumpText
        {
            get { return referenceJumpLabel.Text; }
            set { referenceJumpLabel.Text = value; }
        }

        public Color LabelForeColor
        {
            get { return referenceJumpLabel.ForeColor; }
            set
            {
                // One colour is applied to the label and both checkboxes; the getter reads only
                // the label's colour, and the combo box keeps its own.
                referenceJumpLabel.ForeColor = value;
                jumpNumberCheckBox.ForeColor = value;
                scaleByReferenceCheckBox.ForeColor = value;
            }
        }

        /// <summary>
        /// Ob Balken angeklickt werden können (GraphMouseClick).
        /// </summary>
        public bool BarsAreSelectable { get; set; }
    }
}
