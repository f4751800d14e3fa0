namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Controls {
    partial class ExerciseDetailControl {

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
            System.Windows.Forms.Label distanceIDLabel;
            System.Windows.Forms.Label radiusIDLabel;
            System.Windows.Forms.Label groundIDLabel;
            System.Windows.Forms.Label snowCharacterIDLabel;
            System.Windows.Forms.Label snowConditionIDLabel;
            System.Windows.Forms.Label changeOverCountLabel;
            System.Windows.Forms.Label competionStandingLabel;
            Infragistics.Win.Appearance competitionStandingUltraTrackBarExThumbAppearance = new Infragistics.Win.Appearance();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.distanceIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.radiusIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.groundIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.snowCharacterIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.snowConditionIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.changeOverCountTextBox = new System.Windows.Forms.TextBox();
            this.competionStandingTextBox = new System.Windows.Forms.TextBox();
            this.competitionStandingUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            distanceIDLabel = new System.Windows.Forms.Label();
            radiusIDLabel = new System.Windows.Forms.Label();
            groundIDLabel = new System.Windows.Forms.Label();
            snowCharacterIDLabel = new System.Windows.Forms.Label();
            snowConditionIDLabel = new System.Windows.Forms.Label();
            changeOverCountLabel = new System.Windows.Forms.Label();
            competionStandingLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.competitionStandingUltraTrackBarEx)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseNameAutoSuggestTextBox
            // 
            this.exerciseNameAutoSuggestTextBox.TabIndex = 0;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(5, 245);
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 102);
            this.descriptionTextBox.TabIndex = 9;
            // 
            // distanceIDLabel
            // 
            distanceIDLabel.AutoSize = true;
            distanceIDLabel.ForeColor = System.Drawing.Color.DimGray;
            distanceIDLabel.Location = new System.Drawing.Point(3, 45);
            distanceIDLabel.Name = "distanceIDLabel";
            distanceIDLabel.Size = new System.Drawing.Size(55, 13);
            distanceIDLabel.TabIndex = 59;
            distanceIDLabel.Text = "Abstände:";
            // 
            // radiusIDLabel
            // 
            radiusIDLabel.AutoSize = true;
            radiusIDLabel.ForeColor = System.Drawing.Color.DimGray;
            radiusIDLabel.Location = new System.Drawing.Point(3, 71);
            radiusIDLabel.Name = "radiusIDLabel";
            radiusIDLabel.Size = new System.Drawing.Size(44, 13);
            radiusIDLabel.TabIndex = 60;
            radiusIDLabel.Text = "Radien:";
            // 
            // groundIDLabel
            // 
            groundIDLabel.AutoSize = true;
            groundIDLabel.ForeColor = System.Drawing.Color.DimGray;
            groundIDLabel.Location = new System.Drawing.Point(3, 97);
            groundIDLabel.Name = "groundIDLabel";
            groundIDLabel.Size = new System.Drawing.Size(50, 13);
            groundIDLabel.TabIndex = 61;
            groundIDLabel.Text = "Gelände:";
            // 
            // snowCharacterIDLabel
            // 
            snowCharacterIDLabel.AutoSize = true;
            snowCharacterIDLabel.ForeColor = System.Drawing.Color.DimGray;
            snowCharacterIDLabel.Location = new System.Drawing.Point(3, 123);
            snowCharacterIDLabel.Name = "snowCharacterIDLabel";
            snowCharacterIDLabel.Size = new System.Drawing.Size(59, 13);
            snowCharacterIDLabel.TabIndex = 62;
            snowCharacterIDLabel.Text = "Schneeart:";
            // 
            // snowConditionIDLabel
            // 
            snowConditionIDLabel.AutoSize = true;
            snowConditionIDLabel.ForeColor = System.Drawing.Color.DimGray;
            snowConditionIDLabel.Location = new System.Drawing.Point(3, 149);
            snowConditionIDLabel.Name = "snowConditionIDLabel";
            snowConditionIDLabel.Size = new System.Drawing.Size(68, 13);
            snowConditionIDLabel.TabIndex = 63;
            snowConditionIDLabel.Text = "Schneebed.:";
            // 
            // changeOverCountLabel
            // 
            changeOverCountLabel.AutoSize = true;
            changeOverCountLabel.ForeColor = System.Drawing.Color.DimGray;
            changeOverCountLabel.Location = new System.Drawing.Point(3, 175);
            changeOverCountLabel.Name = "changeOverCountLabel";
            changeOverCountLabel.Size = new System.Drawing.Size(87, 13);
            changeOverCountLabel.TabIndex = 64;
            changeOverCountLabel.Text = "Anz. Übergänge:";
            // 
            // competionStandingLabel
            // 
            competionStandingLabel.AutoSize = true;
            competionStandingLabel.ForeColor = System.Drawing.Color.DimGray;
            competionStandingLabel.Location = new System.Drawing.Point(3, 200);
            competionStandingLabel.Name = "competionStandingLabel";
            competionStandingLabel.Size = new System.Drawing.Size(62, 13);
            competionStandingLabel.TabIndex = 67;
            competionStandingLabel.Text = "Platzierung:";
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // distanceIDIBOFCombo
            // 
            this.distanceIDIBOFCombo.AllowAddNew = true;
            this.distanceIDIBOFCombo.AllowGotoReferencedForm = false;
            this.distanceIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.distanceIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.distanceIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.distanceIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "DistanceID", true));
            this.distanceIDIBOFCombo.DataSource = null;
            this.distanceIDIBOFCombo.DisplayMember = "Name";
            this.distanceIDIBOFCombo.DynamicBindingSource = false;
            this.distanceIDIBOFCombo.GridFormatName = "";
            this.distanceIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.distanceIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.distanceIDIBOFCombo.Location = new System.Drawing.Point(85, 42);
            this.distanceIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.distanceIDIBOFCombo.Name = "distanceIDIBOFCombo";
            this.distanceIDIBOFCombo.NotInListAllowed = false;
            this.distanceIDIBOFCombo.ReadOnly = false;
            this.distanceIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.distanceIDIBOFCombo.ReloadDataFromDatabase = true;
            this.distanceIDIBOFCombo.SelectedObject = null;
            this.distanceIDIBOFCombo.SelectionLength = 0;
            this.distanceIDIBOFCombo.SelectionStart = 0;
            this.distanceIDIBOFCombo.SingleMode = false;
            this.distanceIDIBOFCombo.Size = new System.Drawing.Size(159, 20);
            this.distanceIDIBOFCombo.TabIndex = 1;
            this.distanceIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.distanceIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // radiusIDIBOFCombo
            // 
            this.radiusIDIBOFCombo.AllowAddNew = true;
            this.radiusIDIBOFCombo.AllowGotoReferencedForm = false;
            this.radiusIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radiusIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.radiusIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.radiusIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "RadiusID", true));
            this.radiusIDIBOFCombo.DataSource = null;
            this.radiusIDIBOFCombo.DisplayMember = "Name";
            this.radiusIDIBOFCombo.DynamicBindingSource = false;
            this.radiusIDIBOFCombo.GridFormatName = "";
            this.radiusIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.radiusIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.radiusIDIBOFCombo.Location = new System.Drawing.Point(85, 68);
            this.radiusIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.radiusIDIBOFCombo.Name = "radiusIDIBOFCombo";
            this.radiusIDIBOFCombo.NotInListAllowed = false;
            this.radiusIDIBOFCombo.ReadOnly = false;
            this.radiusIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.radiusIDIBOFCombo.ReloadDataFromDatabase = true;
            this.radiusIDIBOFCombo.SelectedObject = null;
            this.radiusIDIBOFCombo.SelectionLength = 0;
            this.radiusIDIBOFCombo.SelectionStart = 0;
            this.radiusIDIBOFCombo.SingleMode = false;
            this.radiusIDIBOFCombo.Size = new System.Drawing.Size(159, 20);
            this.radiusIDIBOFCombo.TabIndex = 2;
            this.radiusIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.radiusIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // groundIDIBOFCombo
            // 
            this.groundIDIBOFCombo.AllowAddNew = true;
            this.groundIDIBOFCombo.AllowGotoReferencedForm = false;
            this.groundIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groundIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.groundIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.groundIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "GroundID", true));
            this.groundIDIBOFCombo.DataSource = null;
            this.groundIDIBOFCombo.DisplayMember = "Name";
            this.groundIDIBOFCombo.DynamicBindingSource = false;
            this.groundIDIBOFCombo.GridFormatName = "";
            this.groundIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groundIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.groundIDIBOFCombo.Location = new System.Drawing.Point(85, 94);
            this.groundIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.groundIDIBOFCombo.Name = "groundIDIBOFCombo";
            this.groundIDIBOFCombo.NotInListAllowed = false;
            this.groundIDIBOFCombo.ReadOnly = false;
            this.groundIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.groundIDIBOFCombo.ReloadDataFromDatabase = true;
            this.groundIDIBOFCombo.SelectedObject = null;
            this.groundIDIBOFCombo.SelectionLength = 0;
            this.groundIDIBOFCombo.SelectionStart = 0;
            this.groundIDIBOFCombo.SingleMode = false;
            this.groundIDIBOFCombo.Size = new System.Drawing.Size(159, 20);
            this.groundIDIBOFCombo.TabIndex = 3;
            this.groundIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.groundIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // snowCharacterIDIBOFCombo
            // 
            this.snowCharacterIDIBOFCombo.AllowAddNew = true;
            this.snowCharacterIDIBOFCombo.AllowGotoReferencedForm = false;
            this.snowCharacterIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.snowCharacterIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.snowCharacterIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.snowCharacterIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "SnowCharacterID", true));
            this.snowCharacterIDIBOFCombo.DataSource = null;
            this.snowCharacterIDIBOFCombo.DisplayMember = "Name";
            this.snowCharacterIDIBOFCombo.DynamicBindingSource = false;
            this.snowCharacterIDIBOFCombo.GridFormatName = "";
            this.snowCharacterIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.snowCharacterIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.snowCharacterIDIBOFCombo.Location = new System.Drawing.Point(85, 120);
            this.snowCharacterIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.snowCharacterIDIBOFCombo.Name = "snowCharacterIDIBOFCombo";
            this.snowCharacterIDIBOFCombo.NotInListAllowed = false;
            this.snowCharacterIDIBOFCombo.ReadOnly = false;
            this.snowCharacterIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.snowCharacterIDIBOFCombo.ReloadDataFromDatabase = true;
            this.snowCharacterIDIBOFCombo.SelectedObject = null;
            this.snowCharacterIDIBOFCombo.SelectionLength = 0;
            this.snowCharacterIDIBOFCombo.SelectionStart = 0;
            this.snowCharacterIDIBOFCombo.SingleMode = false;
            this.snowCharacterIDIBOFCombo.Size = new System.Drawing.Size(159, 20);
            this.snowCharacterIDIBOFCombo.TabIndex = 4;
            this.snowCharacterIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.snowCharacterIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // snowConditionIDIBOFCombo
            // 
            this.snowConditionIDIBOFCombo.AllowAddNew = true;
            this.snowConditionIDIBOFCombo.AllowGotoReferencedForm = false;
            this.snowConditionIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.snowConditionIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.snowConditionIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.snowConditionIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "SnowConditionID", true));
            this.snowConditionIDIBOFCombo.DataSource = null;
            this.snowConditionIDIBOFCombo.DisplayMember = "Name";
            this.snowConditionIDIBOFCombo.DynamicBindingSource = false;
            this.snowConditionIDIBOFCombo.GridFormatName = "";
            this.snowConditionIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.snowConditionIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.snowConditionIDIBOFCombo.Location = new System.Drawing.Point(85, 146);
            this.snowConditionIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.snowConditionIDIBOFCombo.Name = "snowConditionIDIBOFCombo";
            this.snowConditionIDIBOFCombo.NotInListAllowed = false;
            this.snowConditionIDIBOFCombo.ReadOnly = false;
            this.snowConditionIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.snowConditionIDIBOFCombo.ReloadDataFromDatabase = true;
            this.snowConditionIDIBOFCombo.SelectedObject = null;
            this.snowConditionIDIBOFCombo.SelectionLength = 0;
            this.snowConditionIDIBOFCombo.SelectionStart = 0;
            this.snowConditionIDIBOFCombo.SingleMode = false;
            this.snowConditionIDIBOFCombo.Size = new System.Drawing.Size(159, 20);
            this.snowConditionIDIBOFCombo.TabIndex = 5;
            this.snowConditionIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.snowConditionIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // changeOverCountTextBox
            // 
            this.changeOverCountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "ChangeOverCount", true));
            this.changeOverCountTextBox.Location = new System.Drawing.Point(106, 172);
            this.changeOverCountTextBox.Name = "changeOverCountTextBox";
            this.changeOverCountTextBox.Size = new System.Drawing.Size(39, 20);
            this.changeOverCountTextBox.TabIndex = 6;
            this.changeOverCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // competionStandingTextBox
            // 
            this.competionStandingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.competionStandingTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "CompetionStanding", true));
            this.competionStandingTextBox.Location = new System.Drawing.Point(205, 197);
            this.competionStandingTextBox.Name = "competionStandingTextBox";
            this.competionStandingTextBox.Size = new System.Drawing.Size(39, 20);
            this.competionStandingTextBox.TabIndex = 8;
            this.competionStandingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // competitionStandingUltraTrackBarEx
            // 
            this.competitionStandingUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.competitionStandingUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.competitionStandingUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "CompetionStanding", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.competitionStandingUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.competitionStandingUltraTrackBarEx.Location = new System.Drawing.Point(85, 200);
            this.competitionStandingUltraTrackBarEx.MaxValue = 100;
            this.competitionStandingUltraTrackBarEx.MinValue = 1;
            this.competitionStandingUltraTrackBarEx.Name = "competitionStandingUltraTrackBarEx";
            this.competitionStandingUltraTrackBarEx.Size = new System.Drawing.Size(117, 18);
            this.competitionStandingUltraTrackBarEx.TabIndex = 7;
            competitionStandingUltraTrackBarExThumbAppearance.BackColor = System.Drawing.Color.Transparent;
            competitionStandingUltraTrackBarExThumbAppearance.Image = Properties.Resources.sliderCompetitionState;
            this.competitionStandingUltraTrackBarEx.ThumbAppearance = competitionStandingUltraTrackBarExThumbAppearance;
            this.competitionStandingUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.competitionStandingUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.competitionStandingUltraTrackBarEx.TrackThickness = 1;
            this.competitionStandingUltraTrackBarEx.UseAppStyling = false;
            this.competitionStandingUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.competitionStandingUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.competitionStandingUltraTrackBarEx.Value = 1;
            this.competitionStandingUltraTrackBarEx.ValueObject = 1;
            // 
            // ExerciseDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.competitionStandingUltraTrackBarEx);
            this.Controls.Add(this.competionStandingTextBox);
            this.Controls.Add(competionStandingLabel);
            this.Controls.Add(changeOverCountLabel);
            this.Controls.Add(this.changeOverCountTextBox);
            this.Controls.Add(snowConditionIDLabel);
            this.Controls.Add(this.snowConditionIDIBOFCombo);
            this.Controls.Add(snowCharacterIDLabel);
            this.Controls.Add(this.snowCharacterIDIBOFCombo);
            this.Controls.Add(groundIDLabel);
            this.Controls.Add(this.groundIDIBOFCombo);
            this.Controls.Add(radiusIDLabel);
            this.Controls.Add(this.radiusIDIBOFCombo);
            this.Controls.Add(distanceIDLabel);
            this.Controls.Add(this.distanceIDIBOFCombo);
            this.Name = "ExerciseDetailControl";
            this.Controls.SetChildIndex(this.descriptionTextBox, 0);
            this.Controls.SetChildIndex(this.exerciseNameAutoSuggestTextBox, 0);
            this.Controls.SetChildIndex(this.distanceIDIBOFCombo, 0);
            this.Controls.SetChildIndex(distanceIDLabel, 0);
            this.Controls.SetChildIndex(this.radiusIDIBOFCombo, 0);
            this.Controls.SetChildIndex(radiusIDLabel, 0);
            this.Controls.SetChildIndex(this.groundIDIBOFCombo, 0);
            this.Controls.SetChildIndex(groundIDLabel, 0);
            this.Controls.SetChildIndex(this.snowCharacterIDIBOFCombo, 0);
            this.Controls.SetChildIndex(snowCharacterIDLabel, 0);
            this.Controls.SetChildIndex(this.snowConditionIDIBOFCombo, 0);
            this.Controls.SetChildIndex(snowConditionIDLabel, 0);
            this.Controls.SetChildIndex(this.changeOverCountTextBox, 0);
            this.Controls.SetChildIndex(changeOverCountLabel, 0);
            this.Controls.SetChildIndex(competionStandingLabel, 0);
            this.Controls.SetChildIndex(this.competionStandingTextBox, 0);
            this.Controls.SetChildIndex(this.competitionStandingUltraTrackBarEx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.competitionStandingUltraTrackBarEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx competitionStandingUltraTrackBarEx;
        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.TextBox competionStandingTextBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo distanceIDIBOFCombo;
        private BrivoNor.Win.IBOFListControls.IBOFCombo radiusIDIBOFCombo;
        private BrivoNor.Win.IBOFListControls.IBOFCombo groundIDIBOFCombo;
        private BrivoNor.Win.IBOFListControls.IBOFCombo snowCharacterIDIBOFCombo;
        private BrivoNor.Win.IBOFListControls.IBOFCombo snowConditionIDIBOFCombo;
        private System.Windows.Forms.TextBox changeOverCountTextBox;



    }
}
