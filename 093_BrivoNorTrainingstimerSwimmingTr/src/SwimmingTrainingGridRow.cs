/*
 * A Windows Forms row control for editing one exercise parameter entity of a swimming training.
 * Text boxes, two lookup combos and two duration setters are all bound to a binding source that
 * holds just that entity. Setting ExerciseParameterEntity swaps the bound item and reloads the
 * subcategory and execution lists for the row's Category. Hovering the info icon shows a
 * subcategory popup, and leaving the icon hides it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.SwimmingTrainingUI.Controls
{
	public class SwimmingTrainingGridRow : TrainingGridRow
	{
		#region Fields

		private CategoryEntity _category;
		private IContainer components;
		private BindingSource exerciseParameterEntityBindingSource;
		private BrivoNor.Win.IBOFListControls.IBOFCombo subCategoryIDIBOFCombo1;
		private TextBox seriesTextBox;
		private TextBox heartRateAverageTextBox;
		private Label label2;
		private PictureBox subGroupInfoPictureBox;
		private BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.DurationSetterControl durationSetterControl1;
		private BindingSource subCategoryEntityBindingSource;
		private TextBox frequencyTextBox;
		private PictureBox subCategoryPictureBox;
		private ErrorProvider errorProvider1;
		private Label label5;
		private BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.DurationSetterControl durationSetterControl2;
		private PictureBox pictureBox1;
		private BrivoNor.Win.IBOFListControls.IBOFCombo executionIbofCombo;
		private BindingSource executionEntityBindingSource;
		#endregion Fields

		#region Constructors

		public SwimmingTrainingGridRow()
		{
			this.InitializeComponent();

			// These bindings are added after InitializeComponent and use OnPropertyChanged, so
			// each change in a setter is written to the entity at once instead of on validation.
			this.durationSetterControl1.DataBindings.Add("CurrentValue", this.exerciseParameterEntityBindingSource, "Duration",
				false, DataSourceUpdateMode.OnPropertyChanged);

			this.durationSetterControl2.DataBindings.Add("CurrentValue", this.exerciseParameterEntityBindingSource, "Pause",
				false, DataSourceUpdateMode.OnPropertyChanged);
		}

		#endregion Constructors

		#region Properties

		public override ExerciseParameterEntity ExerciseParameterEntity
		{
			get { return base.ExerciseParameterEntity; }
			set
			{
				base.ExerciseParameterEntity = value;

				// When the binding sources do not exist yet, as before InitializeComponent has
				// run, only the base value is stored.
				if (exerciseParameterEntityBindingSource == null)
					return;

				// All three sources are cleared first, so assigning null leaves the row with no
				// item and empty lists.
				this.exerciseParameterEntityBindingSource.Clear();
				this.subCategoryEntityBindingSource.Clear();
				this.executionEntityBindingSource.Clear();

				if (value != null)
				{
					// Category is taken from the entity's subcategory only while it is unset;
					// after that, every later entity reuses it.
					if (Category == null)
						Category = value.SubCategoryObj.CategoryObj;

					this.exerciseParameterEntityBindingSource.Add(value);

					//Subgruppen für Entsprechende Category Laden
					this.subCategoryEntityBindingSource.DataSource =
							SubCategoryDAC.Instance.FindByCategoryID(Category.CategoryID);

					// Both lookup lists are queried by CategoryID on every assignment of a
					// non-null entity.
					this.executionEntityBindingSource.DataSource = ExecutionDAC.Instance.FindbyCategoryID(Category.CategoryID);
				}
			}
		}

		#endregion Properties

		#region Event Handling

		private void subGroupInfoPictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.ExerciseParameterEntity == null)
				return;
			// MouseMove fires repeatedly, so the popup follows the cursor, one pixel right of and
			// below it in screen coordinates.
			SubCategoryInfoForm.Instance.Show(this.FindForm(),
							 new Point(Control.MousePosition.X + 1, Control.MousePosition.Y + 1),
							 this.ExerciseParameterEntity.SubCategoryObj);
		}

		private void subGroupInfoPictureBox_MouseLeave(object sender, EventArgs e)
		{
			SubCategoryInfoForm.Instance.Hide();
		}

		#endregion Event Handling

		#region Properties

		/// <summary>
		/// Category selects which subcategories and executions the combos offer; only the
		/// ExerciseParameterEntity setter reads it.
		/// </summary>
		public CategoryEntity Category
		{
			get { return _category; }
			set { _category = value; }
		}

		#endregion Properties

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns the binding sources and the error provider created with it, so
			// disposing it releases them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is used for Win-Form Designer support and should not be used for other purposes.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.Label anzahlSerienEbeneDrunterLabel;
			System.Windows.Forms.Label hFEbeneDrunterLabel;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label distanceLabel1;
			System.Windows.Forms.Label executionLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwimmingTrainingGridRow));
			this.seriesTextBox = new System.Windows.Forms.TextBox();
			this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.heartRateAverageTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.subGroupInfoPictureBox = new System.Windows.Forms.PictureBox();
			this.subCategoryIDIBOFCombo1 = new BrivoNor.Win.IBOFListControls.IBOFCombo();
			this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.frequencyTextBox = new System.Windows.Forms.TextBox();
			this.subCategoryPictureBox = new System.Windows.Forms.PictureBox();
			this.durationSetterControl1 = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.DurationSetterControl();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.durationSetterControl2 = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.DurationSetterControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.executionIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
			this.executionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
			anzahlSerienEbeneDrunterLabel = new System.Windows.Forms.Label();
			hFEbeneDrunterLabel = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			distanceLabel1 = new System.Windows.Forms.Label();
			executionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subGroupInfoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subCategoryPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.executionEntityBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// anzahlSerienEbeneDrunterLabel
			// 
			anzahlSerienEbeneDrunterLabel.AutoSize = true;
			anzahlSerienEbeneDrunterLabel.BackColor = System.Drawing.Color.Transparent;
			anzahlSerienEbeneDrunterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			anzahlSerienEbeneDrunterLabel.ForeColor = System.Drawing.Color.DimGray;
			anzahlSerienEbeneDrunterLabel.Location = new System.Drawing.Point(306, 19);
			anzahlSerienEbeneDrunterLabel.Name = "commonSeriesLabel";
			anzahlSerienEbeneDrunterLabel.Size = new System.Drawing.Size(31, 12);
			anzahlSerienEbeneDrunterLabel.TabIndex = 2;
			anzahlSerienEbeneDrunterLabel.Text = "Serien";
			// 
			// hFEbeneDrunterLabel
			// 
			hFEbeneDrunterLabel.AutoSize = true;
			hFEbeneDrunterLabel.BackColor = System.Drawing.Color.Transparent;
			hFEbeneDrunterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			hFEbeneDrunterLabel.ForeColor = System.Drawing.Color.DimGray;
			hFEbeneDrunterLabel.Location = new System.Drawing.Point(244, 19);
			hFEbeneDrunterLabel.Name = "label1";
			hFEbeneDrunterLabel.Size = new System.Drawing.Size(36, 12);
			hFEbeneDrunterLabel.TabIndex = 6;
			hFEbeneDrunterLabel.Text = "HF avg";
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
			// distanceLabel1
			// 
			distanceLabel1.AutoSize = true;
			distanceLabel1.BackColor = System.Drawing.Color.Transparent;
			distanceLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
			distanceLabel1.ForeColor = System.Drawing.Color.DimGray;
			distanceLabel1.Location = new System.Drawing.Point(344, 19);
			distanceLabel1.Name = "distanceLabel";
			distanceLabel1.Size = new System.Drawing.Size(37, 12);
			distanceLabel1.TabIndex = 18;
			distanceLabel1.Text = "Distanz";
			// 
			// executionLabel
			// 
			executionLabel.AutoSize = true;
			executionLabel.BackColor = System.Drawing.Color.Transparent;
			executionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			executionLabel.ForeColor = System.Drawing.Color.DimGray;
			executionLabel.Location = new System.Drawing.Point(137, 19);
			executionLabel.Name = "executionlabel";
			executionLabel.Size = new System.Drawing.Size(53, 12);
			executionLabel.TabIndex = 23;
			executionLabel.Text = "Ausführung";
			// 
			// seriesTextBox
			// 
			this.seriesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Series", true));
			this.seriesTextBox.Location = new System.Drawing.Point(306, 32);
			this.seriesTextBox.Name = "seriesTextBox";
			this.seriesTextBox.Size = new System.Drawing.Size(34, 20);
			this.seriesTextBox.TabIndex = 2;
			// 
			// exerciseParameterEntityBindingSource
			// 
			this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.ExerciseParameterEntity);
			// 
			// heartRateAverageTextBox
			// 
			this.heartRateAverageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateAvg", true));
			this.heartRateAverageTextBox.Location = new System.Drawing.Point(245, 32);
			this.heartRateAverageTextBox.Name = "heartRateAverageTextBox";
			this.heartRateAverageTextBox.ReadOnly = true;
			this.heartRateAverageTextBox.Size = new System.Drawing.Size(34, 20);
			this.heartRateAverageTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(279, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 12);
			this.label2.TabIndex = 8;
			this.label2.Text = "bpm";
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
			this.subCategoryIDIBOFCombo1.Size = new System.Drawing.Size(65, 20);
			this.subCategoryIDIBOFCombo1.TabIndex = 0;
			this.subCategoryIDIBOFCombo1.UseDisplayMemberAsSortedColumn = true;
			this.subCategoryIDIBOFCombo1.UseUIFrameworkForAddNewObject = false;
			// 
			// subCategoryEntityBindingSource
			// 
			this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
			// 
			// frequencyTextBox
			// 
			this.frequencyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Distance", true));
			this.frequencyTextBox.Location = new System.Drawing.Point(344, 32);
			this.frequencyTextBox.Name = "frequencyTextBox";
			this.frequencyTextBox.Size = new System.Drawing.Size(34, 20);
			this.frequencyTextBox.TabIndex = 3;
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
			// durationSetterControl1
			// 
			this.durationSetterControl1.BackColor = System.Drawing.Color.Transparent;
			this.durationSetterControl1.CurrentValue = 0;
			this.durationSetterControl1.DurationCaptionText = "Belastg";
			this.durationSetterControl1.Location = new System.Drawing.Point(392, 18);
			this.durationSetterControl1.MaxValue = 8400;
			this.durationSetterControl1.Name = "durationSetterControl1";
			this.durationSetterControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.durationSetterControl1.Size = new System.Drawing.Size(115, 34);
			this.durationSetterControl1.SmallChange = 60;
			this.durationSetterControl1.TabIndex = 4;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.DataSource = this.exerciseParameterEntityBindingSource;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.DimGray;
			this.label5.Location = new System.Drawing.Point(381, 36);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(13, 12);
			this.label5.TabIndex = 19;
			this.label5.Text = "m";
			// 
			// durationSetterControl2
			// 
			this.durationSetterControl2.BackColor = System.Drawing.Color.Transparent;
			this.durationSetterControl2.DurationCaptionText = "Pause";
			this.durationSetterControl2.Location = new System.Drawing.Point(513, 18);
			this.durationSetterControl2.MaxValue = 8400;
			this.durationSetterControl2.Name = "durationSetterControl2";
			this.durationSetterControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.durationSetterControl2.Size = new System.Drawing.Size(115, 34);
			this.durationSetterControl2.SmallChange = 60;
			this.durationSetterControl2.TabIndex = 20;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(223, 34);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 22;
			this.pictureBox1.TabStop = false;
			// 
			// executionIbofCombo
			// 
			this.executionIbofCombo.AllowAddNew = false;
			this.executionIbofCombo.AllowGotoReferencedForm = false;
			this.executionIbofCombo.AllowWritingInTextBox = false;
			this.executionIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
			this.executionIbofCombo.BackColor = System.Drawing.SystemColors.Window;
			this.executionIbofCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "ExecutionID", true));
			this.executionIbofCombo.DataSource = this.executionEntityBindingSource;
			this.executionIbofCombo.DisplayMember = "Name";
			this.executionIbofCombo.DynamicBindingSource = true;
			this.executionIbofCombo.GridFormatName = "";
			this.executionIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.executionIbofCombo.KeyStrokeQueryDelay = 200;
			this.executionIbofCombo.Location = new System.Drawing.Point(138, 32);
			this.executionIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
			this.executionIbofCombo.Name = "executionIbofCombo";
			this.executionIbofCombo.NotInListAllowed = false;
			this.executionIbofCombo.ReadOnly = false;
			this.executionIbofCombo.RefreshDatasourceOnDropDown = false;
			this.executionIbofCombo.ReloadDataFromDatabase = true;
			this.executionIbofCombo.SelectedObject = null;
			this.executionIbofCombo.SelectionLength = 0;
			this.executionIbofCombo.SelectionStart = 0;
			this.executionIbofCombo.SingleMode = false;
			this.executionIbofCombo.Size = new System.Drawing.Size(79, 20);
			this.executionIbofCombo.TabIndex = 21;
			this.executionIbofCombo.UseDisplayMemberAsSortedColumn = true;
			this.executionIbofCombo.UseUIFrameworkForAddNewObject = false;
			// 
			// executionEntityBindingSource
			// 
			this.executionEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity);
			// 
			// SwimmingTrainingGridRow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(executionLabel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.executionIbofCombo);
			this.Controls.Add(this.durationSetterControl2);
			this.Controls.Add(this.label5);
			this.Controls.Add(distanceLabel1);
			this.Controls.Add(this.frequencyTextBox);
			this.Controls.Add(label3);
			this.Controls.Add(this.durationSetterControl1);
			this.Controls.Add(this.subGroupInfoPictureBox);
			this.Controls.Add(this.subCategoryPictureBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.heartRateAverageTextBox);
			this.Controls.Add(hFEbeneDrunterLabel);
			this.Controls.Add(anzahlSerienEbeneDrunterLabel);
			this.Controls.Add(this.seriesTextBox);
			this.Controls.Add(this.subCategoryIDIBOFCombo1);
			this.DoubleBuffered = true;
			this.Name = "SwimmingTrainingGridRow";
			this.Size = new System.Drawing.Size(631, 70);
			((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subGroupInfoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subCategoryPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.executionEntityBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
