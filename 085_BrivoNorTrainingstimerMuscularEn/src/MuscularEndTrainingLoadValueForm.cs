/*
 * Modal dialog for a new load value: ExternalBindingSource seeds a NumericUpDown from the current
 * exercise parameter, and NewLoadValue reads the spinner back. The outer entity is never written
 * here; OK and Cancel only set DialogResult, and the caller applies the value.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI
{
    /// <summary>
    /// Dialog zur Eingabe des Lastwerts (Gewicht) der aktuellen Kraftausdauer-Übung; der Aufrufer übernimmt
    /// NewLoadValue, wenn der Dialog mit OK endet.
    /// </summary>
    public class MuscularEndTrainingLoadValueForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label loadValueLabel;
        private System.Windows.Forms.NumericUpDown loadValueNumericUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private BindingSource _externalBindingSource;

        public MuscularEndTrainingLoadValueForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Source whose current exercise parameter gives the starting value.
        /// </summary>
        public BindingSource ExternalBindingSource
        {
            get { return _externalBindingSource; }
            set
            {
                _externalBindingSource = value;
                // A source without a current item, or with one of another type, counts as no
                // source.
                ExerciseParameterEntity current = value == null ? null : value.Current as ExerciseParameterEntity;
                // A missing value starts at 0; others are clamped into Minimum..Maximum, since
                // NumericUpDown throws on a value outside that range. Example: 1200 with Maximum
                // 1000 shows 1000.
                loadValueNumericUpDown.Value = current == null || current.LoadValue == null ? 0m
                    : Math.Max(loadValueNumericUpDown.Minimum, Math.Min(loadValueNumericUpDown.Maximum, current.LoadValue.Value));
            }
        }

        /// <summary>The value entered.</summary>
        public decimal? NewLoadValue
        {
            // Never null despite the nullable type, and it returns the spinner value even after
            // Cancel.
            get { return loadValueNumericUpDown.Value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.loadValueLabel = new System.Windows.Forms.Label();
            this.loadValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.loadValueNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // loadValueLabel
            // 
            this.loadValueLabel.AutoSize = true;
            this.loadValueLabel.Location = new System.Drawing.Point(12, 14);
            this.loadValueLabel.Name = "loadValueLabel";
            this.loadValueLabel.Text = "Last (kg)";
            // 
            // loadValueNumericUpDown
            // 
            this.loadValueNumericUpDown.DecimalPlaces = 1;
            this.loadValueNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.loadValueNumericUpDown.Location = new System.Drawing.Point(80, 12);
            this.loadValueNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.loadValueNumericUpDown.Name = "loadValueNumericUpDown";
            this.loadValueNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.loadValueNumericUpDown.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(12, 44);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(93, 44);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Abbrechen";
            // 
            // MuscularEndTrainingLoadValueForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(180, 79);
            this.Controls.Add(this.loadValueLabel);
            this.Controls.Add(this.loadValueNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MuscularEndTrainingLoadValueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Last";
            ((System.ComponentModel.ISupportInitialize)(this.loadValueNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
