namespace BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders
{
    partial class FitnessExpander
    {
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
            this.performanceFilterComboBox = new System.Windows.Forms.ComboBox();
            this.inProfileRadioButton = new System.Windows.Forms.RadioButton();
            this.loadLevelComboBox = new System.Windows.Forms.ComboBox();
            this.parameterComboBox = new System.Windows.Forms.ComboBox();
            this.allTestsRadioButton = new System.Windows.Forms.RadioButton();
            this.jumpTypeComboBox = new System.Windows.Forms.ComboBox();
            this.testsToShowPanel = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableGroupBox)).BeginInit();
            this.expandableGroupBox.SuspendLayout();
            this.testsToShowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.testsToShowPanel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.performanceFilterComboBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.loadLevelComboBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.parameterComboBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.jumpTypeComboBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label1);
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(199, 179);
            // 
            // expandableGroupBox
            // 
            this.expandableGroupBox.ExpandedSize = new System.Drawing.Size(201, 203);
            this.expandableGroupBox.Size = new System.Drawing.Size(201, 203);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.WhiteSmoke;
            label5.Location = new System.Drawing.Point(4, 120);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(71, 13);
            label5.TabIndex = 25;
            label5.Text = "Leistungsfilter";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.WhiteSmoke;
            label3.Location = new System.Drawing.Point(4, 80);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 13);
            label3.TabIndex = 19;
            label3.Text = "Laststufe";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.WhiteSmoke;
            label2.Location = new System.Drawing.Point(4, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 13);
            label2.TabIndex = 17;
            label2.Text = "Parameter";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.WhiteSmoke;
            label1.Location = new System.Drawing.Point(4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 13);
            label1.TabIndex = 14;
            label1.Text = "Sprungtyp";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.WhiteSmoke;
            label4.Location = new System.Drawing.Point(6, 159);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(45, 13);
            label4.TabIndex = 24;
            label4.Text = "Anzeige";
            // 
            // performanceFilterComboBox
            // 
            this.performanceFilterComboBox.FormattingEnabled = true;
            this.performanceFilterComboBox.Location = new System.Drawing.Point(7, 136);
            this.performanceFilterComboBox.Name = "performanceFilterComboBox";
            this.performanceFilterComboBox.Size = new System.Drawing.Size(184, 21);
            this.performanceFilterComboBox.TabIndex = 26;
            this.performanceFilterComboBox.SelectedValueChanged += new System.EventHandler(this.jumpTypeComboBox_SelectedValueChanged);
            // 
            // inProfileRadioButton
            // 
            this.inProfileRadioButton.AutoSize = true;
            this.inProfileRadioButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inProfileRadioButton.Location = new System.Drawing.Point(64, -1);
            this.inProfileRadioButton.Name = "inProfileRadioButton";
            this.inProfileRadioButton.Size = new System.Drawing.Size(48, 17);
            this.inProfileRadioButton.TabIndex = 21;
            this.inProfileRadioButton.TabStop = true;
            this.inProfileRadioButton.Text = "Profil";
            this.inProfileRadioButton.UseVisualStyleBackColor = false;
            // 
            // loadLevelComboBox
            // 
            this.loadLevelComboBox.FormattingEnabled = true;
            this.loadLevelComboBox.Location = new System.Drawing.Point(7, 96);
            this.loadLevelComboBox.Name = "loadLevelComboBox";
            this.loadLevelComboBox.Size = new System.Drawing.Size(184, 21);
            this.loadLevelComboBox.TabIndex = 20;
            this.loadLevelComboBox.SelectedValueChanged += new System.EventHandler(this.jumpTypeComboBox_SelectedValueChanged);
            // 
            // parameterComboBox
            // 
            this.parameterComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.parameterComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.parameterComboBox.FormattingEnabled = true;
            this.parameterComboBox.Location = new System.Drawing.Point(7, 56);
            this.parameterComboBox.Name = "parameterComboBox";
            this.parameterComboBox.Size = new System.Drawing.Size(184, 21);
            this.parameterComboBox.TabIndex = 18;
            this.parameterComboBox.SelectedValueChanged += new System.EventHandler(this.jumpTypeComboBox_SelectedValueChanged);
            // 
            // allTestsRadioButton
            // 
            this.allTestsRadioButton.AutoSize = true;
            this.allTestsRadioButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.allTestsRadioButton.Checked = true;
            this.allTestsRadioButton.Location = new System.Drawing.Point(7, -1);
            this.allTestsRadioButton.Name = "allTestsRadioButton";
            this.allTestsRadioButton.Size = new System.Drawing.Size(42, 17);
            this.allTestsRadioButton.TabIndex = 16;
            this.allTestsRadioButton.TabStop = true;
            this.allTestsRadioButton.Text = "Alle";
            this.allTestsRadioButton.UseVisualStyleBackColor = false;
            this.allTestsRadioButton.CheckedChanged += new System.EventHandler(this.jumpTypeComboBox_SelectedValueChanged);
            // 
            // jumpTypeComboBox
            // 
            this.jumpTypeComboBox.FormattingEnabled = true;
            this.jumpTypeComboBox.Location = new System.Drawing.Point(7, 16);
            this.jumpTypeComboBox.Name = "jumpTypeComboBox";
            this.jumpTypeComboBox.Size = new System.Drawing.Size(184, 21);
            this.jumpTypeComboBox.TabIndex = 15;
            this.jumpTypeComboBox.SelectedValueChanged += new System.EventHandler(this.jumpTypeComboBox_SelectedValueChanged);
            // 
            // testsToShowPanel
            // 
            this.testsToShowPanel.BackColor = System.Drawing.Color.Transparent;
            this.testsToShowPanel.Controls.Add(this.allTestsRadioButton);
            this.testsToShowPanel.Controls.Add(this.inProfileRadioButton);
            this.testsToShowPanel.Location = new System.Drawing.Point(61, 159);
            this.testsToShowPanel.Name = "testsToShowPanel";
            this.testsToShowPanel.Size = new System.Drawing.Size(123, 17);
            this.testsToShowPanel.TabIndex = 24;
            // 
            // FitnessExpander
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FitnessExpander";
            this.Size = new System.Drawing.Size(201, 203);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableGroupBox)).EndInit();
            this.expandableGroupBox.ResumeLayout(false);
            this.testsToShowPanel.ResumeLayout(false);
            this.testsToShowPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox performanceFilterComboBox;
        private System.Windows.Forms.RadioButton inProfileRadioButton;
        private System.Windows.Forms.ComboBox loadLevelComboBox;
        private System.Windows.Forms.ComboBox parameterComboBox;
        private System.Windows.Forms.RadioButton allTestsRadioButton;
        private System.Windows.Forms.ComboBox jumpTypeComboBox;
        private System.Windows.Forms.Panel testsToShowPanel;
    }
}
