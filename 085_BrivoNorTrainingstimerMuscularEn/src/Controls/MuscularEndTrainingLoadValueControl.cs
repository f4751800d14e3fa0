/*
 * Shows or edits the load value of one exercise parameter, binding both a text box and a label to
 * LoadValue through a private binding source. Setting LoadValueReadOnly swaps which of the two is
 * visible; setting BindingSource copies only the outer source's current item into the private one,
 * so later moves of the outer source are not followed.
 */
using System;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI.Controls
{
    /// <summary>
    /// Lastwert (Gewicht) der aktuellen Kraftausdauer-Übung: Eingabefeld, oder nur Anzeige, wenn
    /// LoadValueReadOnly gesetzt ist (wie das PowerTrainingLoadValueControl der Kraft).
    /// </summary>
    public class MuscularEndTrainingLoadValueControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.TextBox loadValueTextBox;
        private System.Windows.Forms.Label loadValueLabel;
        /// <summary>
        /// Starts false, matching the designer state of visible text box and hidden label.
        /// </summary>
        private bool _loadValueReadOnly;

        public MuscularEndTrainingLoadValueControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, the value is shown as a plain label instead of the text box.
        /// </summary>
        public bool LoadValueReadOnly
        {
            get { return _loadValueReadOnly; }
            set
            {
                // Exactly one of the two is visible; both bind the same property, so switching
                // needs no copy of the value.
                _loadValueReadOnly = value;
                this.loadValueLabel.Visible = _loadValueReadOnly;
                this.loadValueTextBox.Visible = !_loadValueReadOnly;
            }
        }

        /// <summary>
        /// Only the current item of the given source is taken over, so the control edits exactly
        /// one exercise parameter (none for null).
        /// </summary>
        public BindingSource BindingSource
        {
            // Returns the private source, not the one that was assigned.
            get { return this.exerciseParameterEntityBindingSource; }
            set
            {
                // Clearing first means a null source or one with no current item leaves the
                // control bound to nothing rather than to the previous parameter.
                this.exerciseParameterEntityBindingSource.Clear();
                if (value != null && value.Current != null)
                    this.exerciseParameterEntityBindingSource.Add(value.Current);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box writes back on every property change, while the label uses the default
        /// update mode and only displays.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.loadValueTextBox = new System.Windows.Forms.TextBox();
            this.loadValueLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // loadValueTextBox
            // 
            this.loadValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "LoadValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.loadValueTextBox.Location = new System.Drawing.Point(0, 0);
            this.loadValueTextBox.Name = "loadValueTextBox";
            this.loadValueTextBox.Size = new System.Drawing.Size(50, 20);
            this.loadValueTextBox.TabIndex = 0;
            // 
            // loadValueLabel
            // 
            this.loadValueLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "LoadValue", true));
            this.loadValueLabel.Location = new System.Drawing.Point(0, 3);
            this.loadValueLabel.Name = "loadValueLabel";
            this.loadValueLabel.Size = new System.Drawing.Size(50, 15);
            this.loadValueLabel.Visible = false;
            // 
            // MuscularEndTrainingLoadValueControl
            // 
            this.Controls.Add(this.loadValueTextBox);
            this.Controls.Add(this.loadValueLabel);
            this.Name = "MuscularEndTrainingLoadValueControl";
            this.Size = new System.Drawing.Size(73, 21);
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
