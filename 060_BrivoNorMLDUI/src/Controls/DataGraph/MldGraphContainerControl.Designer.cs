using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.DataGraph {
    partial class MldGraphContainerControl {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.showCurveDistanceCheckBox = new System.Windows.Forms.CheckBox();
            this.graphConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showCurveForceCheckBox = new System.Windows.Forms.CheckBox();
            this.showCurvePowerCheckBox = new System.Windows.Forms.CheckBox();
            this.showCurveVelocityCheckBox = new System.Windows.Forms.CheckBox();
            this.showReferenceGraphCheckBox = new System.Windows.Forms.CheckBox();
            this.configUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.exportUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.mldGraphControl1 = new ZedGraphSample.MldGraphControl();
            this.showCurveABCheckBox = new System.Windows.Forms.CheckBox();
            this.showCurveOneTwoCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.graphConfigBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // showCurveDistanceCheckBox
            // 
            this.showCurveDistanceCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCurveDistanceCheckBox.AutoSize = true;
            this.showCurveDistanceCheckBox.Location = new System.Drawing.Point(130, 349);
            this.showCurveDistanceCheckBox.Name = "showCurveDistanceCheckBox";
            this.showCurveDistanceCheckBox.Size = new System.Drawing.Size(61, 17);
            this.showCurveDistanceCheckBox.TabIndex = 3;
            this.showCurveDistanceCheckBox.Text = "Distanz";
            this.showCurveDistanceCheckBox.UseVisualStyleBackColor = true;
            this.showCurveDistanceCheckBox.CheckedChanged += new System.EventHandler(this.showCurveDistanceCheckBox_CheckedChanged);
            // 
            // graphConfigBindingSource
            // 
            this.graphConfigBindingSource.DataSource = typeof(BrivoNor.MLD.UI.Controls.DataGraph.GraphConfig);
            this.graphConfigBindingSource.CurrentChanged += new System.EventHandler(this.graphConfigBindingSource_CurrentChanged);
            this.graphConfigBindingSource.CurrentItemChanged += new System.EventHandler(this.graphConfigBindingSource_CurrentItemChanged);
            // 
            // showCurveForceCheckBox
            // 
            this.showCurveForceCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCurveForceCheckBox.AutoSize = true;
            this.showCurveForceCheckBox.Location = new System.Drawing.Point(4, 349);
            this.showCurveForceCheckBox.Name = "showCurveForceCheckBox";
            this.showCurveForceCheckBox.Size = new System.Drawing.Size(48, 17);
            this.showCurveForceCheckBox.TabIndex = 5;
            this.showCurveForceCheckBox.Text = "Kraft";
            this.showCurveForceCheckBox.UseVisualStyleBackColor = true;
            this.showCurveForceCheckBox.CheckedChanged += new System.EventHandler(this.showCurveForceCheckBox_CheckedChanged);
            // 
            // showCurvePowerCheckBox
            // 
            this.showCurvePowerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCurvePowerCheckBox.AutoSize = true;
            this.showCurvePowerCheckBox.Location = new System.Drawing.Point(58, 349);
            this.showCurvePowerCheckBox.Name = "showCurvePowerCheckBox";
            this.showCurvePowerCheckBox.Size = new System.Drawing.Size(66, 17);
            this.showCurvePowerCheckBox.TabIndex = 7;
            this.showCurvePowerCheckBox.Text = "Leistung";
            this.showCurvePowerCheckBox.UseVisualStyleBackColor = true;
            this.showCurvePowerCheckBox.CheckedChanged += new System.EventHandler(this.showCurvePowerCheckBox_CheckedChanged);
            // 
            // showCurveVelocityCheckBox
            // 
            this.showCurveVelocityCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCurveVelocityCheckBox.AutoSize = true;
            this.showCurveVelocityCheckBox.Location = new System.Drawing.Point(197, 349);
            this.showCurveVelocityCheckBox.Name = "showCurveVelocityCheckBox";
            this.showCurveVelocityCheckBox.Size = new System.Drawing.Size(104, 17);
            this.showCurveVelocityCheckBox.TabIndex = 9;
            this.showCurveVelocityCheckBox.Text = "Geschwindigkeit";
            this.showCurveVelocityCheckBox.UseVisualStyleBackColor = true;
            this.showCurveVelocityCheckBox.CheckedChanged += new System.EventHandler(this.showCurveVelocityCheckBox_CheckedChanged);
            // 
            // showReferenceGraphCheckBox
            // 
            this.showReferenceGraphCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.showReferenceGraphCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.showReferenceGraphCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.graphConfigBindingSource, "ShowReferenceGraph", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.showReferenceGraphCheckBox.Location = new System.Drawing.Point(629, 349);
            this.showReferenceGraphCheckBox.Name = "showReferenceGraphCheckBox";
            this.showReferenceGraphCheckBox.Size = new System.Drawing.Size(60, 37);
            this.showReferenceGraphCheckBox.TabIndex = 10;
            this.showReferenceGraphCheckBox.Text = "Referenz";
            this.showReferenceGraphCheckBox.UseVisualStyleBackColor = true;
            // 
            // configUltraButton
            // 
            this.configUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Silver;
            this.configUltraButton.Appearance = appearance1;
            this.configUltraButton.Location = new System.Drawing.Point(540, 349);
            this.configUltraButton.Name = "configUltraButton";
            this.configUltraButton.Size = new System.Drawing.Size(83, 37);
            this.configUltraButton.TabIndex = 11;
            this.configUltraButton.Text = "Konfiguration";
            this.configUltraButton.UseAppStyling = false;
            this.configUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.configUltraButton.Click += new System.EventHandler(this.configUltraButton_Click);
            // 
            // exportUltraButton
            // 
            this.exportUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Silver;
            this.exportUltraButton.Appearance = appearance5;
            this.exportUltraButton.Location = new System.Drawing.Point(486, 349);
            this.exportUltraButton.Name = "exportUltraButton";
            this.exportUltraButton.Size = new System.Drawing.Size(48, 37);
            this.exportUltraButton.TabIndex = 12;
            this.exportUltraButton.Text = "Export";
            this.exportUltraButton.UseAppStyling = false;
            this.exportUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.exportUltraButton.Click += new System.EventHandler(this.exportUltraButton_Click);
            // 
            // mldGraphControl1
            // 
            this.mldGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mldGraphControl1.Location = new System.Drawing.Point(3, 3);
            this.mldGraphControl1.Name = "mldGraphControl1";
            this.mldGraphControl1.ScrollGrace = 0D;
            this.mldGraphControl1.ScrollMaxX = 0D;
            this.mldGraphControl1.ScrollMaxY = 0D;
            this.mldGraphControl1.ScrollMaxY2 = 0D;
            this.mldGraphControl1.ScrollMinX = 0D;
            this.mldGraphControl1.ScrollMinY = 0D;
            this.mldGraphControl1.ScrollMinY2 = 0D;
            this.mldGraphControl1.Size = new System.Drawing.Size(686, 340);
            this.mldGraphControl1.TabIndex = 0;
            // 
            // showCurveABCheckBox
            // 
            this.showCurveABCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCurveABCheckBox.AutoSize = true;
            this.showCurveABCheckBox.Location = new System.Drawing.Point(4, 367);
            this.showCurveABCheckBox.Name = "showCurveABCheckBox";
            this.showCurveABCheckBox.Size = new System.Drawing.Size(90, 17);
            this.showCurveABCheckBox.TabIndex = 15;
            this.showCurveABCheckBox.Text = "Vorne/Hinten";
            this.showCurveABCheckBox.UseVisualStyleBackColor = true;
            this.showCurveABCheckBox.CheckedChanged += new System.EventHandler(this.showCurveABCheckBox_CheckedChanged);
            // 
            // showCurveOneTwoCheckBox
            // 
            this.showCurveOneTwoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCurveOneTwoCheckBox.AutoSize = true;
            this.showCurveOneTwoCheckBox.Location = new System.Drawing.Point(100, 367);
            this.showCurveOneTwoCheckBox.Name = "showCurveOneTwoCheckBox";
            this.showCurveOneTwoCheckBox.Size = new System.Drawing.Size(90, 17);
            this.showCurveOneTwoCheckBox.TabIndex = 16;
            this.showCurveOneTwoCheckBox.Text = "Links/Rechts";
            this.showCurveOneTwoCheckBox.UseVisualStyleBackColor = true;
            this.showCurveOneTwoCheckBox.CheckedChanged += new System.EventHandler(this.showCurveOneTwoCheckBox_CheckedChanged);
            // 
            // MldGraphContainerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.showCurveOneTwoCheckBox);
            this.Controls.Add(this.showCurveABCheckBox);
            this.Controls.Add(this.exportUltraButton);
            this.Controls.Add(this.configUltraButton);
            this.Controls.Add(this.showCurveForceCheckBox);
            this.Controls.Add(this.showCurvePowerCheckBox);
            this.Controls.Add(this.showCurveVelocityCheckBox);
            this.Controls.Add(this.showReferenceGraphCheckBox);
            this.Controls.Add(this.showCurveDistanceCheckBox);
            this.Controls.Add(this.mldGraphControl1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "MldGraphContainerControl";
            this.Size = new System.Drawing.Size(692, 387);
            ((System.ComponentModel.ISupportInitialize)(this.graphConfigBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZedGraphSample.MldGraphControl mldGraphControl1;
        private BindingSource graphConfigBindingSource;
        private CheckBox showCurveDistanceCheckBox;
        private CheckBox showCurveForceCheckBox;
        private CheckBox showCurvePowerCheckBox;
        private CheckBox showCurveVelocityCheckBox;
        public CheckBox showReferenceGraphCheckBox;
        public Infragistics.Win.Misc.UltraButton configUltraButton;
        public Infragistics.Win.Misc.UltraButton exportUltraButton;
        private CheckBox showCurveABCheckBox;
        private CheckBox showCurveOneTwoCheckBox;
    }
}
