namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI.Controls
{
    partial class ExerciseDetailControl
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
            if (disposing && _externalBindingSource != null)
                _externalBindingSource.CurrentChanged -= _externalBindingSource_CurrentChanged;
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
            System.Windows.Forms.Label label3;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.components = new System.ComponentModel.Container();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.subCategoryInfoPictureBox = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.imagePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.headerlessIBOFCombo2 = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.seriesBrakTtransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            this.frequenceTransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.muscularEndTrainingLoadValueControl1 = new BrivoNor.Trainingstimer.MuscularEndTrainingUI.Controls.MuscularEndTrainingLoadValueControl();
            this.lactateUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.heartRateMaxTextBox = new System.Windows.Forms.TextBox();
            this.heartRateMinTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.maxHeartRateUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.minHeartRateUltraTrackBarEx1 = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.lactateLabel = new System.Windows.Forms.Label();
            this.lactateTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.iterateionsTextBox = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryInfoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBoxEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lactateUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeartRateUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeartRateUltraTrackBarEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseNameAutoSuggestTextBox
            // 
            this.exerciseNameAutoSuggestTextBox.Location = new System.Drawing.Point(0, 3);
            this.exerciseNameAutoSuggestTextBox.Size = new System.Drawing.Size(214, 29);
            this.exerciseNameAutoSuggestTextBox.TabIndex = 0;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(10, 263);
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 84);
            this.descriptionTextBox.TabIndex = 13;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(2, 131);
            label3.Name = "motorActivityIDLabel";
            label3.Size = new System.Drawing.Size(42, 13);
            label3.TabIndex = 64;
            label3.Text = "Motorik";
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // subCategoryInfoPictureBox
            // 
            this.subCategoryInfoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.subCategoryInfoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.subCategoryInfoPictureBox.Image = global::BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties.Resources.info13x13;
            this.subCategoryInfoPictureBox.Location = new System.Drawing.Point(32, 53);
            this.subCategoryInfoPictureBox.Name = "subCategoryInfoPictureBox";
            this.subCategoryInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.subCategoryInfoPictureBox.TabIndex = 72;
            this.subCategoryInfoPictureBox.TabStop = false;
            this.subCategoryInfoPictureBox.Click += new System.EventHandler(this.subCategoryInfoPictureBox_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(2, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "Last";
            // 
            // imagePictureBoxEx
            // 
            this.imagePictureBoxEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imagePictureBoxEx.BackColor = System.Drawing.Color.Transparent;
            this.imagePictureBoxEx.ChangePictureIsAllowed = true;
            this.imagePictureBoxEx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imagePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.exerciseParameterEntityBindingSource, "Image", true));
            this.imagePictureBoxEx.ErrorImage = null;
            this.imagePictureBoxEx.ImageLocation = "MiddleCenter";
            this.imagePictureBoxEx.InitialImage = null;
            this.imagePictureBoxEx.Location = new System.Drawing.Point(131, 47);
            this.imagePictureBoxEx.Name = "imagePictureBoxEx";
            this.imagePictureBoxEx.Size = new System.Drawing.Size(113, 128);
            this.imagePictureBoxEx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imagePictureBoxEx.TabIndex = 62;
            this.imagePictureBoxEx.TabStop = false;
            this.imagePictureBoxEx.ImageChanged += new System.EventHandler<BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxExImageChangedEventArgs>(this.imagePictureBoxEx_ImageChanged);
            this.imagePictureBoxEx.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.imagePictureBoxEx_LoadCompleted);
            this.imagePictureBoxEx.Paint += new System.Windows.Forms.PaintEventHandler(this.paintControlBorder_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(97, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 71;
            this.label6.Text = "/min";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(97, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "min";
            // 
            // headerlessIBOFCombo2
            // 
            this.headerlessIBOFCombo2.AllowAddNew = false;
            this.headerlessIBOFCombo2.AllowGotoReferencedForm = false;
            this.headerlessIBOFCombo2.AllowWritingInTextBox = false;
            this.headerlessIBOFCombo2.AutoAdjustDropDownlistToComboWidth = false;
            this.headerlessIBOFCombo2.BackColor = System.Drawing.SystemColors.Window;
            this.headerlessIBOFCombo2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "MotorActivityID", true));
            this.headerlessIBOFCombo2.DataSource = null;
            this.headerlessIBOFCombo2.DisplayMember = "Name";
            this.headerlessIBOFCombo2.DynamicBindingSource = false;
            this.headerlessIBOFCombo2.GridFormatName = "";
            this.headerlessIBOFCombo2.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.headerlessIBOFCombo2.KeyStrokeQueryDelay = 200;
            this.headerlessIBOFCombo2.Location = new System.Drawing.Point(53, 129);
            this.headerlessIBOFCombo2.MillisecondsForDisplayingERRORMSG = 5000;
            this.headerlessIBOFCombo2.Name = "headerlessIBOFCombo2";
            this.headerlessIBOFCombo2.NotInListAllowed = false;
            this.headerlessIBOFCombo2.ReadOnly = false;
            this.headerlessIBOFCombo2.RefreshDatasourceOnDropDown = true;
            this.headerlessIBOFCombo2.ReloadDataFromDatabase = true;
            this.headerlessIBOFCombo2.SelectedObject = null;
            this.headerlessIBOFCombo2.SelectionLength = 0;
            this.headerlessIBOFCombo2.SelectionStart = 0;
            this.headerlessIBOFCombo2.SingleMode = false;
            this.headerlessIBOFCombo2.Size = new System.Drawing.Size(74, 20);
            this.headerlessIBOFCombo2.TabIndex = 5;
            this.headerlessIBOFCombo2.UseDisplayMemberAsSortedColumn = true;
            this.headerlessIBOFCombo2.UseUIFrameworkForAddNewObject = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(2, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Pause";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(2, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Frequenz";
            // 
            // seriesBrakTtransparentTextBox
            // 
            this.seriesBrakTtransparentTextBox.BackColor = System.Drawing.Color.White;
            this.seriesBrakTtransparentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "SeriesBreak", true));
            this.seriesBrakTtransparentTextBox.Location = new System.Drawing.Point(53, 103);
            this.seriesBrakTtransparentTextBox.Name = "seriesBrakTtransparentTextBox";
            this.seriesBrakTtransparentTextBox.Size = new System.Drawing.Size(41, 20);
            this.seriesBrakTtransparentTextBox.TabIndex = 4;
            // 
            // frequenceTransparentTextBox
            // 
            this.frequenceTransparentTextBox.BackColor = System.Drawing.Color.White;
            this.frequenceTransparentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Frequency", true));
            this.frequenceTransparentTextBox.Location = new System.Drawing.Point(53, 77);
            this.frequenceTransparentTextBox.Name = "frequenceTransparentTextBox";
            this.frequenceTransparentTextBox.Size = new System.Drawing.Size(41, 20);
            this.frequenceTransparentTextBox.TabIndex = 3;
            // 
            // subCategoryEntityBindingSource
            // 
            this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
            // 
            // muscularEndTrainingLoadValueControl1
            // 
            this.muscularEndTrainingLoadValueControl1.LoadValueReadOnly = false;
            this.muscularEndTrainingLoadValueControl1.Location = new System.Drawing.Point(53, 50);
            this.muscularEndTrainingLoadValueControl1.Name = "muscularEndTrainingLoadValueControl1";
            this.muscularEndTrainingLoadValueControl1.Size = new System.Drawing.Size(73, 21);
            this.muscularEndTrainingLoadValueControl1.TabIndex = 1;
            // 
            // lactateUltraTrackBarEx
            // 
            this.lactateUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lactateUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "Lactate", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.lactateUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lactateUltraTrackBarEx.Location = new System.Drawing.Point(53, 181);
            this.lactateUltraTrackBarEx.MaxValue = 20;
            this.lactateUltraTrackBarEx.Name = "lactateUltraTrackBarEx";
            this.lactateUltraTrackBarEx.Size = new System.Drawing.Size(151, 18);
            this.lactateUltraTrackBarEx.TabIndex = 7;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.Image = global::BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties.Resources.sliderLactate;
            this.lactateUltraTrackBarEx.ThumbAppearance = appearance1;
            this.lactateUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.lactateUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.lactateUltraTrackBarEx.TrackThickness = 1;
            this.lactateUltraTrackBarEx.UseAppStyling = false;
            this.lactateUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.lactateUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // heartRateMaxTextBox
            // 
            this.heartRateMaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.heartRateMaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateMax", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "# bpm"));
            this.heartRateMaxTextBox.Location = new System.Drawing.Point(207, 232);
            this.heartRateMaxTextBox.Name = "heartRateMaxTextBox";
            this.heartRateMaxTextBox.Size = new System.Drawing.Size(42, 20);
            this.heartRateMaxTextBox.TabIndex = 12;
            // 
            // heartRateMinTextBox
            // 
            this.heartRateMinTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.heartRateMinTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateMin", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "# bpm"));
            this.heartRateMinTextBox.Location = new System.Drawing.Point(207, 206);
            this.heartRateMinTextBox.Name = "heartRateMinTextBox";
            this.heartRateMinTextBox.Size = new System.Drawing.Size(42, 20);
            this.heartRateMinTextBox.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(7, 235);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 79;
            this.label7.Text = "HF max";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(7, 209);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 78;
            this.label8.Text = "HF min";
            // 
            // maxHeartRateUltraTrackBarEx
            // 
            this.maxHeartRateUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.maxHeartRateUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "HeartRateMax", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.maxHeartRateUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maxHeartRateUltraTrackBarEx.Location = new System.Drawing.Point(53, 233);
            this.maxHeartRateUltraTrackBarEx.MaxValue = 200;
            this.maxHeartRateUltraTrackBarEx.Name = "maxHeartRateUltraTrackBarEx";
            this.maxHeartRateUltraTrackBarEx.Size = new System.Drawing.Size(151, 18);
            this.maxHeartRateUltraTrackBarEx.TabIndex = 11;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.Image = global::BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties.Resources.sliderHFMax;
            this.maxHeartRateUltraTrackBarEx.ThumbAppearance = appearance2;
            this.maxHeartRateUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.maxHeartRateUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.maxHeartRateUltraTrackBarEx.TrackThickness = 1;
            this.maxHeartRateUltraTrackBarEx.UseAppStyling = false;
            this.maxHeartRateUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.maxHeartRateUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.maxHeartRateUltraTrackBarEx.Value = 25;
            this.maxHeartRateUltraTrackBarEx.ValueObject = ((object)(25));
            // 
            // minHeartRateUltraTrackBarEx1
            // 
            this.minHeartRateUltraTrackBarEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.minHeartRateUltraTrackBarEx1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "HeartRateMin", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.minHeartRateUltraTrackBarEx1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.minHeartRateUltraTrackBarEx1.Location = new System.Drawing.Point(53, 207);
            this.minHeartRateUltraTrackBarEx1.MaxValue = 200;
            this.minHeartRateUltraTrackBarEx1.Name = "minHeartRateUltraTrackBarEx1";
            this.minHeartRateUltraTrackBarEx1.Size = new System.Drawing.Size(151, 18);
            this.minHeartRateUltraTrackBarEx1.TabIndex = 9;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.Image = global::BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties.Resources.sliderHFMin;
            this.minHeartRateUltraTrackBarEx1.ThumbAppearance = appearance3;
            this.minHeartRateUltraTrackBarEx1.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.minHeartRateUltraTrackBarEx1.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.minHeartRateUltraTrackBarEx1.TrackThickness = 1;
            this.minHeartRateUltraTrackBarEx1.UseAppStyling = false;
            this.minHeartRateUltraTrackBarEx1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.minHeartRateUltraTrackBarEx1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.minHeartRateUltraTrackBarEx1.Value = 25;
            this.minHeartRateUltraTrackBarEx1.ValueObject = ((object)(25));
            // 
            // lactateLabel
            // 
            this.lactateLabel.AutoSize = true;
            this.lactateLabel.ForeColor = System.Drawing.Color.DimGray;
            this.lactateLabel.Location = new System.Drawing.Point(7, 183);
            this.lactateLabel.Name = "lactateLabel";
            this.lactateLabel.Size = new System.Drawing.Size(37, 13);
            this.lactateLabel.TabIndex = 74;
            this.lactateLabel.Text = "Laktat";
            // 
            // lactateTextBox
            // 
            this.lactateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lactateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Lactate", true));
            this.lactateTextBox.Location = new System.Drawing.Point(207, 180);
            this.lactateTextBox.Name = "lactateTextBox";
            this.lactateTextBox.Size = new System.Drawing.Size(42, 20);
            this.lactateTextBox.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(2, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "WH";
            // 
            // iterateionsTextBox
            // 
            this.iterateionsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Iterations", true));
            this.iterateionsTextBox.Location = new System.Drawing.Point(53, 154);
            this.iterateionsTextBox.Name = "iterateionsTextBox";
            this.iterateionsTextBox.Size = new System.Drawing.Size(73, 20);
            this.iterateionsTextBox.TabIndex = 6;
            // 
            // ExerciseDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.iterateionsTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lactateUltraTrackBarEx);
            this.Controls.Add(this.heartRateMaxTextBox);
            this.Controls.Add(this.heartRateMinTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.maxHeartRateUltraTrackBarEx);
            this.Controls.Add(this.minHeartRateUltraTrackBarEx1);
            this.Controls.Add(this.lactateLabel);
            this.Controls.Add(this.lactateTextBox);
            this.Controls.Add(this.muscularEndTrainingLoadValueControl1);
            this.Controls.Add(this.subCategoryInfoPictureBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.imagePictureBoxEx);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.headerlessIBOFCombo2);
            this.Controls.Add(label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.seriesBrakTtransparentTextBox);
            this.Controls.Add(this.frequenceTransparentTextBox);
            this.Name = "ExerciseDetailControl";
            this.Controls.SetChildIndex(this.descriptionTextBox, 0);
            this.Controls.SetChildIndex(this.exerciseNameAutoSuggestTextBox, 0);
            this.Controls.SetChildIndex(this.frequenceTransparentTextBox, 0);
            this.Controls.SetChildIndex(this.seriesBrakTtransparentTextBox, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.headerlessIBOFCombo2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.imagePictureBoxEx, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.subCategoryInfoPictureBox, 0);
            this.Controls.SetChildIndex(this.muscularEndTrainingLoadValueControl1, 0);
            this.Controls.SetChildIndex(this.lactateTextBox, 0);
            this.Controls.SetChildIndex(this.lactateLabel, 0);
            this.Controls.SetChildIndex(this.minHeartRateUltraTrackBarEx1, 0);
            this.Controls.SetChildIndex(this.maxHeartRateUltraTrackBarEx, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.heartRateMinTextBox, 0);
            this.Controls.SetChildIndex(this.heartRateMaxTextBox, 0);
            this.Controls.SetChildIndex(this.lactateUltraTrackBarEx, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.iterateionsTextBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryInfoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBoxEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lactateUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeartRateUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeartRateUltraTrackBarEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.PictureBox subCategoryInfoPictureBox;
        private System.Windows.Forms.Label label2;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx imagePictureBoxEx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private BrivoNor.Win.IBOFListControls.IBOFCombo headerlessIBOFCombo2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private UI.Controls.TransparentTextBox seriesBrakTtransparentTextBox;
        private UI.Controls.TransparentTextBox frequenceTransparentTextBox;
        private System.Windows.Forms.BindingSource subCategoryEntityBindingSource;
        private MuscularEndTrainingLoadValueControl muscularEndTrainingLoadValueControl1;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx lactateUltraTrackBarEx;
        public System.Windows.Forms.TextBox heartRateMaxTextBox;
        public System.Windows.Forms.TextBox heartRateMinTextBox;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx maxHeartRateUltraTrackBarEx;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx minHeartRateUltraTrackBarEx1;
        public System.Windows.Forms.Label lactateLabel;
        public System.Windows.Forms.TextBox lactateTextBox;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox iterateionsTextBox;
    }
}
