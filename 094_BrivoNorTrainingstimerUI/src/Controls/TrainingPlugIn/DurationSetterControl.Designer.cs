namespace BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn
{
    partial class DurationSetterControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DurationSetterControl));
            this.durationStringLabel1 = new System.Windows.Forms.Label();
            this.orientationPanel = new System.Windows.Forms.Panel();
            this.textBox = new System.Windows.Forms.TextBox();
            this.timeMaskedtextBox = new System.Windows.Forms.MaskedTextBox();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.setterUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setterUltraTrackBarEx)).BeginInit();
            this.SuspendLayout();
            // 
            // durationStringLabel1
            // 
            this.durationStringLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.durationStringLabel1.AutoSize = true;
            this.durationStringLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.durationStringLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.durationStringLabel1.Location = new System.Drawing.Point(7, 6);
            this.durationStringLabel1.Name = "durationStringLabel1";
            this.durationStringLabel1.Size = new System.Drawing.Size(30, 12);
            this.durationStringLabel1.TabIndex = 2;
            this.durationStringLabel1.Text = "Dauer";
            // 
            // orientationPanel
            // 
            this.orientationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.orientationPanel.BackColor = System.Drawing.Color.Transparent;
            this.orientationPanel.Location = new System.Drawing.Point(12, 18);
            this.orientationPanel.Name = "orientationPanel";
            this.orientationPanel.Size = new System.Drawing.Size(203, 1);
            this.orientationPanel.TabIndex = 3;
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Control;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Enabled = false;
            this.textBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBox.Location = new System.Drawing.Point(181, 6);
            this.textBox.MaxLength = 8;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(42, 13);
            this.textBox.TabIndex = 4;
            this.textBox.Text = "__:__:__";
            this.textBox.Visible = false;
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox.Click += new System.EventHandler(this.textBox_Click);
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // timeMaskedtextBox
            // 
            this.timeMaskedtextBox.BackColor = System.Drawing.SystemColors.Control;
            this.timeMaskedtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.timeMaskedtextBox.Enabled = false;
            this.timeMaskedtextBox.Location = new System.Drawing.Point(181, 6);
            this.timeMaskedtextBox.Mask = "90:00";
            this.timeMaskedtextBox.Name = "timeMaskedtextBox";
            this.timeMaskedtextBox.Size = new System.Drawing.Size(28, 13);
            this.timeMaskedtextBox.TabIndex = 52;
            this.timeMaskedtextBox.Text = "00";
            this.timeMaskedtextBox.ValidatingType = typeof(System.DateTime);
            this.timeMaskedtextBox.Visible = false;
            this.timeMaskedtextBox.Leave += new System.EventHandler(this.timeMaskedTextBox_Leave);
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.AutoSize = false;
            this.ultraMaskedEdit1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraMaskedEdit1.InputMask = "{LOC}hh:mm:ss tt";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(43, 3);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(52, 17);
            this.ultraMaskedEdit1.TabIndex = 54;
            this.ultraMaskedEdit1.Text = ":: ";
            this.ultraMaskedEdit1.UseAppStyling = false;
            this.ultraMaskedEdit1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMaskedEdit1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraMaskedEdit1.TextChanged += new System.EventHandler(this.ultraMaskedEdit1_TextChanged);
            this.ultraMaskedEdit1.EnabledChanged += new System.EventHandler(this.ultraMaskedEdit1_EnabledChanged);
            this.ultraMaskedEdit1.Leave += new System.EventHandler(this.ultraMaskedEdit1_Leave);
            this.ultraMaskedEdit1.Click += new System.EventHandler(this.ultraMaskedEdit1_Click);
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // setterUltraTrackBarEx
            // 
            this.setterUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.setterUltraTrackBarEx.ButtonSettings.ShowIncrementButtons = Infragistics.Win.DefaultableBoolean.False;
            this.setterUltraTrackBarEx.ButtonSettings.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.False;
            this.setterUltraTrackBarEx.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.setterUltraTrackBarEx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.setterUltraTrackBarEx.LargeChange = 0;
            this.setterUltraTrackBarEx.Location = new System.Drawing.Point(0, 22);
            this.setterUltraTrackBarEx.MaxValue = 8400;
            this.setterUltraTrackBarEx.Name = "setterUltraTrackBarEx";
            this.setterUltraTrackBarEx.Size = new System.Drawing.Size(226, 14);
            this.setterUltraTrackBarEx.SmallChange = 60;
            this.setterUltraTrackBarEx.TabIndex = 1;
            appearance11.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.setterUltraTrackBarEx.ThumbAppearance = appearance11;
            this.setterUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.setterUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.setterUltraTrackBarEx.TrackThickness = 0;
            this.setterUltraTrackBarEx.UseAppStyling = false;
            this.setterUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.setterUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.setterUltraTrackBarEx.Paint += new System.Windows.Forms.PaintEventHandler(this.setterUltraTrackBarEx_Paint);
            this.setterUltraTrackBarEx.ValueChanged += new System.EventHandler(this.setterUltraTrackBarEx_ValueChanged);
            this.setterUltraTrackBarEx.EnabledChanged += new System.EventHandler(this.setterUltraTrackBarEx_EnabledChanged);
            // 
            // DurationSetterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraMaskedEdit1);
            this.Controls.Add(this.timeMaskedtextBox);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.durationStringLabel1);
            this.Controls.Add(this.setterUltraTrackBarEx);
            this.Controls.Add(this.orientationPanel);
            this.Name = "DurationSetterControl";
            this.Size = new System.Drawing.Size(226, 36);
            this.Load += new System.EventHandler(this.DurationSetterControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setterUltraTrackBarEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UltraTrackBarEx setterUltraTrackBarEx;
        public System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.Label durationStringLabel1;
        private System.Windows.Forms.Panel orientationPanel;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.MaskedTextBox timeMaskedtextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
    }
}
