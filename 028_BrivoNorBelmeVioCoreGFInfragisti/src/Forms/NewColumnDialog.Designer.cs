using Infragistics.Win;

using BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls;
namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Forms
{
    partial class NewColumnDialog
    {
        private System.ComponentModel.Container components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorFormula = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFormula = new Infragistics.Win.Misc.UltraLabel();
            this.captionUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.formatUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.widthUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.horizontalAlignLeftRadioButton = new System.Windows.Forms.RadioButton();
            this.horizontalAlignCenterRadioButton = new System.Windows.Forms.RadioButton();
            this.horizontalAlignRightRadioButton = new System.Windows.Forms.RadioButton();
            this.horizontalAlignGroupBox = new System.Windows.Forms.GroupBox();
            this.ultraTextEditorName = new BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls.IntelliSenseTextBox();
            this.verticalAlignGroupBox = new System.Windows.Forms.GroupBox();
            this.verticalAlignMiddleRadioButton = new System.Windows.Forms.RadioButton();
            this.verticalAlignBottomRadioButton = new System.Windows.Forms.RadioButton();
            this.verticalAlignTopRadioButton = new System.Windows.Forms.RadioButton();
            this.summaryAverageUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.summaryCountUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.summaryMaximumUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.summaryMinimumUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.summarySumUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.summaryGroupBox = new System.Windows.Forms.GroupBox();
            this.allowGroupByUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.allowRowFilteringUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.multiLineUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.captionUltraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatUltraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUltraTextEditor)).BeginInit();
            this.horizontalAlignGroupBox.SuspendLayout();
            this.verticalAlignGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryAverageUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryCountUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryMaximumUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryMinimumUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarySumUltraCheckEditor)).BeginInit();
            this.summaryGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowGroupByUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowRowFilteringUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiLineUltraCheckEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Name:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(273, 285);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Type";
            this.ultraLabel2.Visible = false;
            // 
            // ultraComboEditorType
            // 
            this.ultraComboEditorType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditorType.Location = new System.Drawing.Point(308, 283);
            this.ultraComboEditorType.Name = "ultraComboEditorType";
            this.ultraComboEditorType.Size = new System.Drawing.Size(197, 21);
            this.ultraComboEditorType.TabIndex = 3;
            this.ultraComboEditorType.Visible = false;
            // 
            // ultraButtonOk
            // 
            this.ultraButtonOk.Location = new System.Drawing.Point(367, 205);
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Size = new System.Drawing.Size(75, 32);
            this.ultraButtonOk.TabIndex = 7;
            this.ultraButtonOk.Text = "&Ok";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(448, 205);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 32);
            this.ultraButtonCancel.TabIndex = 8;
            this.ultraButtonCancel.Text = "&Abbruch";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraTextEditorFormula
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance2;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            editorButton1.Text = "...";
            this.ultraTextEditorFormula.ButtonsRight.Add(editorButton1);
            this.ultraTextEditorFormula.Location = new System.Drawing.Point(110, 278);
            this.ultraTextEditorFormula.Name = "ultraTextEditorFormula";
            this.ultraTextEditorFormula.Size = new System.Drawing.Size(144, 21);
            this.ultraTextEditorFormula.TabIndex = 6;
            this.ultraTextEditorFormula.Visible = false;
            this.ultraTextEditorFormula.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraTextEditorFormula_EditorButtonClick);
            // 
            // ultraLabelFormula
            // 
            this.ultraLabelFormula.AutoSize = true;
            this.ultraLabelFormula.Location = new System.Drawing.Point(6, 283);
            this.ultraLabelFormula.Name = "ultraLabelFormula";
            this.ultraLabelFormula.Size = new System.Drawing.Size(96, 14);
            this.ultraLabelFormula.TabIndex = 7;
            this.ultraLabelFormula.Text = "Formula (optional)";
            this.ultraLabelFormula.Visible = false;
            // 
            // captionUltraTextEditor
            // 
            this.captionUltraTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.captionUltraTextEditor.Location = new System.Drawing.Point(73, 32);
            this.captionUltraTextEditor.Name = "captionUltraTextEditor";
            this.captionUltraTextEditor.Size = new System.Drawing.Size(450, 21);
            this.captionUltraTextEditor.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(62, 14);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Überschrift:";
            // 
            // formatUltraTextEditor
            // 
            this.formatUltraTextEditor.Location = new System.Drawing.Point(224, 59);
            this.formatUltraTextEditor.Name = "formatUltraTextEditor";
            this.formatUltraTextEditor.Size = new System.Drawing.Size(218, 21);
            this.formatUltraTextEditor.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(175, 63);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "Format:";
            // 
            // widthUltraTextEditor
            // 
            appearance3.TextHAlignAsString = "Right";
            this.widthUltraTextEditor.Appearance = appearance3;
            this.widthUltraTextEditor.Location = new System.Drawing.Point(73, 59);
            this.widthUltraTextEditor.Name = "widthUltraTextEditor";
            this.widthUltraTextEditor.Size = new System.Drawing.Size(79, 21);
            this.widthUltraTextEditor.TabIndex = 2;
            this.widthUltraTextEditor.Text = "100";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 63);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(37, 14);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Breite:";
            // 
            // horizontalAlignLeftRadioButton
            // 
            this.horizontalAlignLeftRadioButton.AutoSize = true;
            this.horizontalAlignLeftRadioButton.Checked = true;
            this.horizontalAlignLeftRadioButton.Location = new System.Drawing.Point(8, 19);
            this.horizontalAlignLeftRadioButton.Name = "horizontalAlignLeftRadioButton";
            this.horizontalAlignLeftRadioButton.Size = new System.Drawing.Size(50, 17);
            this.horizontalAlignLeftRadioButton.TabIndex = 0;
            this.horizontalAlignLeftRadioButton.TabStop = true;
            this.horizontalAlignLeftRadioButton.Text = "Links";
            this.horizontalAlignLeftRadioButton.UseVisualStyleBackColor = true;
            // 
            // horizontalAlignCenterRadioButton
            // 
            this.horizontalAlignCenterRadioButton.AutoSize = true;
            this.horizontalAlignCenterRadioButton.Location = new System.Drawing.Point(64, 19);
            this.horizontalAlignCenterRadioButton.Name = "horizontalAlignCenterRadioButton";
            this.horizontalAlignCenterRadioButton.Size = new System.Drawing.Size(64, 17);
            this.horizontalAlignCenterRadioButton.TabIndex = 1;
            this.horizontalAlignCenterRadioButton.Text = "Zentriert";
            this.horizontalAlignCenterRadioButton.UseVisualStyleBackColor = true;
            // 
            // horizontalAlignRightRadioButton
            // 
            this.horizontalAlignRightRadioButton.AutoSize = true;
            this.horizontalAlignRightRadioButton.Location = new System.Drawing.Point(134, 19);
            this.horizontalAlignRightRadioButton.Name = "horizontalAlignRightRadioButton";
            this.horizontalAlignRightRadioButton.Size = new System.Drawing.Size(59, 17);
            this.horizontalAlignRightRadioButton.TabIndex = 2;
            this.horizontalAlignRightRadioButton.Text = "Rechts";
            this.horizontalAlignRightRadioButton.UseVisualStyleBackColor = true;
            // 
            // horizontalAlignGroupBox
            // 
            this.horizontalAlignGroupBox.Controls.Add(this.horizontalAlignCenterRadioButton);
            this.horizontalAlignGroupBox.Controls.Add(this.horizontalAlignRightRadioButton);
            this.horizontalAlignGroupBox.Controls.Add(this.horizontalAlignLeftRadioButton);
            this.horizontalAlignGroupBox.Location = new System.Drawing.Point(8, 95);
            this.horizontalAlignGroupBox.Name = "horizontalAlignGroupBox";
            this.horizontalAlignGroupBox.Size = new System.Drawing.Size(202, 45);
            this.horizontalAlignGroupBox.TabIndex = 4;
            this.horizontalAlignGroupBox.TabStop = false;
            this.horizontalAlignGroupBox.Text = "Ausrichtung Horizontal";
            // 
            // ultraTextEditorName
            // 
            this.ultraTextEditorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorName.Location = new System.Drawing.Point(73, 5);
            this.ultraTextEditorName.Name = "ultraTextEditorName";
            this.ultraTextEditorName.ReadOnly = false;
            this.ultraTextEditorName.Size = new System.Drawing.Size(450, 21);
            this.ultraTextEditorName.TabIndex = 0;
            this.ultraTextEditorName.RetrieveIntellisenseData += new System.EventHandler<RetrieveIntellisenseDataEventArgs>(this.ultraTextEditorName_RetrieveIntellisenseData);
            // 
            // verticalAlignGroupBox
            // 
            this.verticalAlignGroupBox.Controls.Add(this.verticalAlignMiddleRadioButton);
            this.verticalAlignGroupBox.Controls.Add(this.verticalAlignBottomRadioButton);
            this.verticalAlignGroupBox.Controls.Add(this.verticalAlignTopRadioButton);
            this.verticalAlignGroupBox.Location = new System.Drawing.Point(8, 146);
            this.verticalAlignGroupBox.Name = "verticalAlignGroupBox";
            this.verticalAlignGroupBox.Size = new System.Drawing.Size(202, 45);
            this.verticalAlignGroupBox.TabIndex = 5;
            this.verticalAlignGroupBox.TabStop = false;
            this.verticalAlignGroupBox.Text = "Ausrichtung Vertikal";
            // 
            // verticalAlignMiddleRadioButton
            // 
            this.verticalAlignMiddleRadioButton.AutoSize = true;
            this.verticalAlignMiddleRadioButton.Checked = true;
            this.verticalAlignMiddleRadioButton.Location = new System.Drawing.Point(65, 19);
            this.verticalAlignMiddleRadioButton.Name = "verticalAlignMiddleRadioButton";
            this.verticalAlignMiddleRadioButton.Size = new System.Drawing.Size(64, 17);
            this.verticalAlignMiddleRadioButton.TabIndex = 1;
            this.verticalAlignMiddleRadioButton.TabStop = true;
            this.verticalAlignMiddleRadioButton.Text = "Zentriert";
            this.verticalAlignMiddleRadioButton.UseVisualStyleBackColor = true;
            // 
            // verticalAlignBottomRadioButton
            // 
            this.verticalAlignBottomRadioButton.AutoSize = true;
            this.verticalAlignBottomRadioButton.Location = new System.Drawing.Point(134, 19);
            this.verticalAlignBottomRadioButton.Name = "verticalAlignBottomRadioButton";
            this.verticalAlignBottomRadioButton.Size = new System.Drawing.Size(54, 17);
            this.verticalAlignBottomRadioButton.TabIndex = 2;
            this.verticalAlignBottomRadioButton.Text = "Unten";
            this.verticalAlignBottomRadioButton.UseVisualStyleBackColor = true;
            // 
            // verticalAlignTopRadioButton
            // 
            this.verticalAlignTopRadioButton.AutoSize = true;
            this.verticalAlignTopRadioButton.Location = new System.Drawing.Point(8, 19);
            this.verticalAlignTopRadioButton.Name = "verticalAlignTopRadioButton";
            this.verticalAlignTopRadioButton.Size = new System.Drawing.Size(51, 17);
            this.verticalAlignTopRadioButton.TabIndex = 0;
            this.verticalAlignTopRadioButton.Text = "Oben";
            this.verticalAlignTopRadioButton.UseVisualStyleBackColor = true;
            // 
            // summaryAverageUltraCheckEditor
            // 
            this.summaryAverageUltraCheckEditor.AutoSize = true;
            this.summaryAverageUltraCheckEditor.Location = new System.Drawing.Point(11, 16);
            this.summaryAverageUltraCheckEditor.Name = "summaryAverageUltraCheckEditor";
            this.summaryAverageUltraCheckEditor.Size = new System.Drawing.Size(84, 17);
            this.summaryAverageUltraCheckEditor.TabIndex = 0;
            this.summaryAverageUltraCheckEditor.Text = "Durchschnitt";
            // 
            // summaryCountUltraCheckEditor
            // 
            this.summaryCountUltraCheckEditor.AutoSize = true;
            this.summaryCountUltraCheckEditor.Location = new System.Drawing.Point(11, 33);
            this.summaryCountUltraCheckEditor.Name = "summaryCountUltraCheckEditor";
            this.summaryCountUltraCheckEditor.Size = new System.Drawing.Size(56, 17);
            this.summaryCountUltraCheckEditor.TabIndex = 1;
            this.summaryCountUltraCheckEditor.Text = "Anzahl";
            // 
            // summaryMaximumUltraCheckEditor
            // 
            this.summaryMaximumUltraCheckEditor.AutoSize = true;
            this.summaryMaximumUltraCheckEditor.Location = new System.Drawing.Point(125, 16);
            this.summaryMaximumUltraCheckEditor.Name = "summaryMaximumUltraCheckEditor";
            this.summaryMaximumUltraCheckEditor.Size = new System.Drawing.Size(70, 17);
            this.summaryMaximumUltraCheckEditor.TabIndex = 3;
            this.summaryMaximumUltraCheckEditor.Text = "Maximum";
            // 
            // summaryMinimumUltraCheckEditor
            // 
            this.summaryMinimumUltraCheckEditor.AutoSize = true;
            this.summaryMinimumUltraCheckEditor.Location = new System.Drawing.Point(125, 33);
            this.summaryMinimumUltraCheckEditor.Name = "summaryMinimumUltraCheckEditor";
            this.summaryMinimumUltraCheckEditor.Size = new System.Drawing.Size(67, 17);
            this.summaryMinimumUltraCheckEditor.TabIndex = 4;
            this.summaryMinimumUltraCheckEditor.Text = "Minimum";
            // 
            // summarySumUltraCheckEditor
            // 
            this.summarySumUltraCheckEditor.AutoSize = true;
            this.summarySumUltraCheckEditor.Location = new System.Drawing.Point(11, 49);
            this.summarySumUltraCheckEditor.Name = "summarySumUltraCheckEditor";
            this.summarySumUltraCheckEditor.Size = new System.Drawing.Size(60, 17);
            this.summarySumUltraCheckEditor.TabIndex = 2;
            this.summarySumUltraCheckEditor.Text = "Summe";
            // 
            // summaryGroupBox
            // 
            this.summaryGroupBox.Controls.Add(this.summaryMaximumUltraCheckEditor);
            this.summaryGroupBox.Controls.Add(this.summarySumUltraCheckEditor);
            this.summaryGroupBox.Controls.Add(this.summaryAverageUltraCheckEditor);
            this.summaryGroupBox.Controls.Add(this.summaryMinimumUltraCheckEditor);
            this.summaryGroupBox.Controls.Add(this.summaryCountUltraCheckEditor);
            this.summaryGroupBox.Location = new System.Drawing.Point(224, 118);
            this.summaryGroupBox.Name = "summaryGroupBox";
            this.summaryGroupBox.Size = new System.Drawing.Size(218, 74);
            this.summaryGroupBox.TabIndex = 6;
            this.summaryGroupBox.TabStop = false;
            this.summaryGroupBox.Text = "Summieren";
            // 
            // allowGroupByUltraCheckEditor
            // 
            this.allowGroupByUltraCheckEditor.AutoSize = true;
            this.allowGroupByUltraCheckEditor.Checked = true;
            this.allowGroupByUltraCheckEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowGroupByUltraCheckEditor.Location = new System.Drawing.Point(227, 95);
            this.allowGroupByUltraCheckEditor.Name = "allowGroupByUltraCheckEditor";
            this.allowGroupByUltraCheckEditor.Size = new System.Drawing.Size(116, 17);
            this.allowGroupByUltraCheckEditor.TabIndex = 5;
            this.allowGroupByUltraCheckEditor.Text = "Gruppieren erlaubt";
            // 
            // allowRowFilteringUltraCheckEditor
            // 
            this.allowRowFilteringUltraCheckEditor.AutoSize = true;
            this.allowRowFilteringUltraCheckEditor.Checked = true;
            this.allowRowFilteringUltraCheckEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowRowFilteringUltraCheckEditor.Location = new System.Drawing.Point(353, 95);
            this.allowRowFilteringUltraCheckEditor.Name = "allowRowFilteringUltraCheckEditor";
            this.allowRowFilteringUltraCheckEditor.Size = new System.Drawing.Size(93, 17);
            this.allowRowFilteringUltraCheckEditor.TabIndex = 9;
            this.allowRowFilteringUltraCheckEditor.Text = "Filter\'n erlaubt";
            // 
            // multiLineUltraCheckEditor
            // 
            this.multiLineUltraCheckEditor.AutoSize = true;
            this.multiLineUltraCheckEditor.Location = new System.Drawing.Point(459, 95);
            this.multiLineUltraCheckEditor.Name = "multiLineUltraCheckEditor";
            this.multiLineUltraCheckEditor.Size = new System.Drawing.Size(63, 17);
            this.multiLineUltraCheckEditor.TabIndex = 10;
            this.multiLineUltraCheckEditor.Text = "Multiline";
            // 
            // NewColumnDialog
            // 
            this.AcceptButton = this.ultraButtonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(534, 243);
            this.ControlBox = false;
            this.Controls.Add(this.multiLineUltraCheckEditor);
            this.Controls.Add(this.allowRowFilteringUltraCheckEditor);
            this.Controls.Add(this.allowGroupByUltraCheckEditor);
            this.Controls.Add(this.summaryGroupBox);
            this.Controls.Add(this.verticalAlignGroupBox);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOk);
            this.Controls.Add(this.ultraLabelFormula);
            this.Controls.Add(this.ultraTextEditorFormula);
            this.Controls.Add(this.horizontalAlignGroupBox);
            this.Controls.Add(this.ultraComboEditorType);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.widthUltraTextEditor);
            this.Controls.Add(this.formatUltraTextEditor);
            this.Controls.Add(this.captionUltraTextEditor);
            this.Controls.Add(this.ultraTextEditorName);
            this.Name = "NewColumnDialog";
            this.Text = "New Column";
            this.Load += new System.EventHandler(this.NewColumnDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.captionUltraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatUltraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUltraTextEditor)).EndInit();
            this.horizontalAlignGroupBox.ResumeLayout(false);
            this.horizontalAlignGroupBox.PerformLayout();
            this.verticalAlignGroupBox.ResumeLayout(false);
            this.verticalAlignGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summaryAverageUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryCountUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryMaximumUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryMinimumUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summarySumUltraCheckEditor)).EndInit();
            this.summaryGroupBox.ResumeLayout(false);
            this.summaryGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowGroupByUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowRowFilteringUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiLineUltraCheckEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorType;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFormula;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFormula;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor captionUltraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor formatUltraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private IntelliSenseTextBox ultraTextEditorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor widthUltraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.RadioButton horizontalAlignLeftRadioButton;
        private System.Windows.Forms.RadioButton horizontalAlignCenterRadioButton;
        private System.Windows.Forms.RadioButton horizontalAlignRightRadioButton;
        private System.Windows.Forms.GroupBox horizontalAlignGroupBox;
        private System.Windows.Forms.GroupBox verticalAlignGroupBox;
        private System.Windows.Forms.RadioButton verticalAlignMiddleRadioButton;
        private System.Windows.Forms.RadioButton verticalAlignBottomRadioButton;
        private System.Windows.Forms.RadioButton verticalAlignTopRadioButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor summaryAverageUltraCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor summaryCountUltraCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor summaryMaximumUltraCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor summaryMinimumUltraCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor summarySumUltraCheckEditor;
        private System.Windows.Forms.GroupBox summaryGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor allowGroupByUltraCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor allowRowFilteringUltraCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor multiLineUltraCheckEditor;

        #endregion
    }
}
