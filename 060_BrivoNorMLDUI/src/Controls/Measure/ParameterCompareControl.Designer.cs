namespace BrivoNor.MLD.UI.Controls.Measure
{
    partial class ParameterCompareControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ControlParamComboBox = new System.Windows.Forms.ComboBox();
            this.parameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.unit2Label = new System.Windows.Forms.Label();
            this.currentParameterValueLabel = new System.Windows.Forms.Label();
            this.differenceLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.newBestValueLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.parameterEntityBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlParamComboBox
            // 
            this.ControlParamComboBox.BackColor = System.Drawing.Color.Black;
            this.ControlParamComboBox.DataSource = this.parameterEntityBindingSource;
            this.ControlParamComboBox.DisplayMember = "Name";
            this.ControlParamComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ControlParamComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ControlParamComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ControlParamComboBox.FormattingEnabled = true;
            this.ControlParamComboBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ControlParamComboBox.Location = new System.Drawing.Point(0, 0);
            this.ControlParamComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ControlParamComboBox.MaxDropDownItems = 16;
            this.ControlParamComboBox.Name = "ControlParamComboBox";
            this.ControlParamComboBox.Size = new System.Drawing.Size(245, 26);
            this.ControlParamComboBox.TabIndex = 2;
            this.ControlParamComboBox.ValueMember = "Number";
            // 
            // parameterEntityBindingSource
            // 
            this.parameterEntityBindingSource.DataSource = typeof(BrivoNor.MLD.BusinessObjects.Entities.ParameterEntity);
            this.parameterEntityBindingSource.CurrentChanged += new System.EventHandler(this.parameterEntityBindingSource_CurrentChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.unit2Label);
            this.panel1.Controls.Add(this.currentParameterValueLabel);
            this.panel1.Location = new System.Drawing.Point(240, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(122, 26);
            this.panel1.TabIndex = 3;
            // 
            // unit2Label
            // 
            this.unit2Label.BackColor = System.Drawing.Color.Transparent;
            this.unit2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unit2Label.ForeColor = System.Drawing.Color.Black;
            this.unit2Label.Location = new System.Drawing.Point(62, 5);
            this.unit2Label.Name = "unit2Label";
            this.unit2Label.Size = new System.Drawing.Size(53, 15);
            this.unit2Label.TabIndex = 6;
            this.unit2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currentParameterValueLabel
            // 
            this.currentParameterValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.currentParameterValueLabel.ForeColor = System.Drawing.Color.Black;
            this.currentParameterValueLabel.Location = new System.Drawing.Point(14, 5);
            this.currentParameterValueLabel.Name = "currentParameterValueLabel";
            this.currentParameterValueLabel.Size = new System.Drawing.Size(42, 15);
            this.currentParameterValueLabel.TabIndex = 0;
            this.currentParameterValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // differenceLabel
            // 
            this.differenceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.differenceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.differenceLabel.Location = new System.Drawing.Point(368, 6);
            this.differenceLabel.Name = "differenceLabel";
            this.differenceLabel.Size = new System.Drawing.Size(56, 16);
            this.differenceLabel.TabIndex = 4;
            this.differenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitLabel
            // 
            this.unitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.unitLabel.Location = new System.Drawing.Point(430, 5);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(34, 16);
            this.unitLabel.TabIndex = 5;
            this.unitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newBestValueLabel
            // 
            this.newBestValueLabel.AutoSize = true;
            this.newBestValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.newBestValueLabel.Location = new System.Drawing.Point(447, 5);
            this.newBestValueLabel.Name = "newBestValueLabel";
            this.newBestValueLabel.Size = new System.Drawing.Size(0, 17);
            this.newBestValueLabel.TabIndex = 6;
            this.newBestValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParameterCompareControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.newBestValueLabel);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.ControlParamComboBox);
            this.Controls.Add(this.differenceLabel);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ParameterCompareControl";
            this.Size = new System.Drawing.Size(535, 26);
            ((System.ComponentModel.ISupportInitialize)(this.parameterEntityBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ControlParamComboBox;
        private System.Windows.Forms.BindingSource parameterEntityBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label currentParameterValueLabel;
        private System.Windows.Forms.Label differenceLabel;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label unit2Label;
        private System.Windows.Forms.Label newBestValueLabel;
    }
}
