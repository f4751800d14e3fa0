namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls
{
	partial class SkijumpingTrainingGridRow
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label commonSeriesLabel;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label jumpIDLabel;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkijumpingTrainingGridRow));
            this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.subGroupInfoPictureBox = new System.Windows.Forms.PictureBox();
            this.subCategoryIDIBOFCombo1 = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.subCategoryPictureBox = new System.Windows.Forms.PictureBox();
            this.seriesTextBox = new System.Windows.Forms.TextBox();
            this.jumpIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.executionControl1 = new BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls.ExecutionControl();
            commonSeriesLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            jumpIDLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subGroupInfoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // commonSeriesLabel
            // 
            commonSeriesLabel.AutoSize = true;
            commonSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            commonSeriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            commonSeriesLabel.ForeColor = System.Drawing.Color.DimGray;
            commonSeriesLabel.Location = new System.Drawing.Point(137, 19);
            commonSeriesLabel.Name = "commonSeriesLabel";
            commonSeriesLabel.Size = new System.Drawing.Size(39, 12);
            commonSeriesLabel.TabIndex = 2;
            commonSeriesLabel.Text = "Sprünge";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(50, 19);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 12);
            label3.TabIndex = 17;
            label3.Text = "Subkategorie";
            // 
            // jumpIDLabel
            // 
            jumpIDLabel.AutoSize = true;
            jumpIDLabel.BackColor = System.Drawing.Color.Transparent;
            jumpIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            jumpIDLabel.ForeColor = System.Drawing.Color.DimGray;
            jumpIDLabel.Location = new System.Drawing.Point(262, 19);
            jumpIDLabel.Name = "jumpIDLabel";
            jumpIDLabel.Size = new System.Drawing.Size(41, 12);
            jumpIDLabel.TabIndex = 19;
            jumpIDLabel.Text = "Schanze";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.DimGray;
            label1.Location = new System.Drawing.Point(185, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 12);
            label1.TabIndex = 21;
            label1.Text = "Bedingung";
            // 
            // subCategoryEntityBindingSource
            // 
            this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
            // 
            // subGroupInfoPictureBox
            // 
            this.subGroupInfoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.subGroupInfoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.subGroupInfoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("subGroupInfoPictureBox.Image")));
            this.subGroupInfoPictureBox.Location = new System.Drawing.Point(116, 34);
            this.subGroupInfoPictureBox.Name = "subGroupInfoPictureBox";
            this.subGroupInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.subGroupInfoPictureBox.TabIndex = 15;
            this.subGroupInfoPictureBox.TabStop = false;
            this.subGroupInfoPictureBox.MouseLeave += new System.EventHandler(this.subGroupInfoPictureBox_MouseLeave);
            this.subGroupInfoPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.subGroupInfoPictureBox_MouseMove);
            // 
            // subCategoryIDIBOFCombo1
            // 
            this.subCategoryIDIBOFCombo1.AllowAddNew = false;
            this.subCategoryIDIBOFCombo1.AllowGotoReferencedForm = false;
            this.subCategoryIDIBOFCombo1.AllowWritingInTextBox = false;
            this.subCategoryIDIBOFCombo1.AutoAdjustDropDownlistToComboWidth = false;
            this.subCategoryIDIBOFCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.subCategoryIDIBOFCombo1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "SubCategoryID", true));
            this.subCategoryIDIBOFCombo1.DataSource = this.subCategoryEntityBindingSource;
            this.subCategoryIDIBOFCombo1.DisplayMember = "Name";
            this.subCategoryIDIBOFCombo1.DynamicBindingSource = true;
            this.subCategoryIDIBOFCombo1.GridFormatName = "";
            this.subCategoryIDIBOFCombo1.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.subCategoryIDIBOFCombo1.KeyStrokeQueryDelay = 200;
            this.subCategoryIDIBOFCombo1.Location = new System.Drawing.Point(51, 32);
            this.subCategoryIDIBOFCombo1.MillisecondsForDisplayingERRORMSG = 5000;
            this.subCategoryIDIBOFCombo1.Name = "subCategoryIDIBOFCombo1";
            this.subCategoryIDIBOFCombo1.NotInListAllowed = false;
            this.subCategoryIDIBOFCombo1.ReadOnly = false;
            this.subCategoryIDIBOFCombo1.RefreshDatasourceOnDropDown = true;
            this.subCategoryIDIBOFCombo1.ReloadDataFromDatabase = true;
            this.subCategoryIDIBOFCombo1.SelectedObject = null;
            this.subCategoryIDIBOFCombo1.SelectionLength = 0;
            this.subCategoryIDIBOFCombo1.SelectionStart = 0;
            this.subCategoryIDIBOFCombo1.SingleMode = false;
            this.subCategoryIDIBOFCombo1.Size = new System.Drawing.Size(63, 20);
            this.subCategoryIDIBOFCombo1.TabIndex = 0;
            this.subCategoryIDIBOFCombo1.UseDisplayMemberAsSortedColumn = true;
            this.subCategoryIDIBOFCombo1.UseUIFrameworkForAddNewObject = false;
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // subCategoryPictureBox
            // 
            this.subCategoryPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.subCategoryPictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.exerciseParameterEntityBindingSource, "SubCategoryObj.Picture", true));
            this.subCategoryPictureBox.Location = new System.Drawing.Point(3, 13);
            this.subCategoryPictureBox.Name = "subCategoryPictureBox";
            this.subCategoryPictureBox.Size = new System.Drawing.Size(44, 44);
            this.subCategoryPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.subCategoryPictureBox.TabIndex = 9;
            this.subCategoryPictureBox.TabStop = false;
            // 
            // seriesTextBox
            // 
            this.seriesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Series", true));
            this.seriesTextBox.Location = new System.Drawing.Point(138, 32);
            this.seriesTextBox.Name = "seriesTextBox";
            this.seriesTextBox.Size = new System.Drawing.Size(36, 20);
            this.seriesTextBox.TabIndex = 1;
            // 
            // jumpIDIBOFCombo
            // 
            this.jumpIDIBOFCombo.AllowAddNew = true;
            this.jumpIDIBOFCombo.AllowGotoReferencedForm = false;
            this.jumpIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.jumpIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.jumpIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "JumpID", true));
            this.jumpIDIBOFCombo.DataSource = null;
            this.jumpIDIBOFCombo.DisplayMember = "Name";
            this.jumpIDIBOFCombo.DynamicBindingSource = false;
            this.jumpIDIBOFCombo.GridFormatName = "";
            this.jumpIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.jumpIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.jumpIDIBOFCombo.Location = new System.Drawing.Point(264, 32);
            this.jumpIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.jumpIDIBOFCombo.Name = "jumpIDIBOFCombo";
            this.jumpIDIBOFCombo.NotInListAllowed = false;
            this.jumpIDIBOFCombo.ReadOnly = false;
            this.jumpIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.jumpIDIBOFCombo.ReloadDataFromDatabase = true;
            this.jumpIDIBOFCombo.SelectedObject = null;
            this.jumpIDIBOFCombo.SelectionLength = 0;
            this.jumpIDIBOFCombo.SelectionStart = 0;
            this.jumpIDIBOFCombo.SingleMode = false;
            this.jumpIDIBOFCombo.Size = new System.Drawing.Size(139, 20);
            this.jumpIDIBOFCombo.TabIndex = 3;
            this.jumpIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.jumpIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            this.jumpIDIBOFCombo.EnabledChanged += new System.EventHandler(this.jumpIDIBOFCombo_EnabledChanged);
            // 
            // executionControl1
            // 
            this.executionControl1.BackColor = System.Drawing.Color.Transparent;
            this.executionControl1.BindingSource = this.exerciseParameterEntityBindingSource;
            this.executionControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedJumpExecutionID", this.exerciseParameterEntityBindingSource, "JumpExecutionID", true));
            this.executionControl1.Location = new System.Drawing.Point(184, 32);
            this.executionControl1.Name = "executionControl1";
            this.executionControl1.SelectedJumpExecutionID = null;
            this.executionControl1.Size = new System.Drawing.Size(71, 20);
            this.executionControl1.TabIndex = 2;
            // 
            // SkijumpingTrainingGridRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(label1);
            this.Controls.Add(this.executionControl1);
            this.Controls.Add(jumpIDLabel);
            this.Controls.Add(this.jumpIDIBOFCombo);
            this.Controls.Add(this.seriesTextBox);
            this.Controls.Add(label3);
            this.Controls.Add(this.subGroupInfoPictureBox);
            this.Controls.Add(this.subCategoryPictureBox);
            this.Controls.Add(commonSeriesLabel);
            this.Controls.Add(this.subCategoryIDIBOFCombo1);
            this.DoubleBuffered = true;
            this.Name = "SkijumpingTrainingGridRow";
            this.Size = new System.Drawing.Size(423, 74);
            this.EnabledChanged += new System.EventHandler(this.SkijumpingTrainingGridRow_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subGroupInfoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
		private BrivoNor.Win.IBOFListControls.IBOFCombo subCategoryIDIBOFCombo1;
		private System.Windows.Forms.PictureBox subGroupInfoPictureBox;
		private System.Windows.Forms.BindingSource subCategoryEntityBindingSource;
		private System.Windows.Forms.PictureBox subCategoryPictureBox;
		private System.Windows.Forms.TextBox seriesTextBox;
		private BrivoNor.Win.IBOFListControls.IBOFCombo jumpIDIBOFCombo;
		private ExecutionControl executionControl1;

	}
}
