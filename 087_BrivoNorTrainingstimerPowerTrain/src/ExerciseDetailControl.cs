/*
 * A WinForms user control that edits one exercise parameter entity with strength-training fields:
 * load, frequency, pause, motor activity and a picture. The host assigns an external BindingSource
 * through the BindingSource property. On every change of its current item, that item is copied as
 * the single entry of the local source and the base class source, and the load-value control is
 * handed the external source. Item-change notices refresh all three sources. Picture edits are
 * written back to the entity, and the info icon opens a dialog that can replace the load value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;
using BrivoNor.Trainingstimer.PowerTrainingUI.Controls;
using BrivoNor.Trainingstimer.UI.Controls;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.PowerTrainingUI
{
  /// <summary>
  /// Usercontrol, zur Darstellung des ExerciseParameterEntity mit zusätzlichen Kraftdaten-Felder
  /// </summary>
  public class ExerciseDetailControl : Trainingstimer.UI.Controls.Training.ExerciseDetailBaseControl
  {
    private TransparentTextBox seriesBrakTtransparentTextBox;
    private TransparentTextBox frequenceTransparentTextBox;
    private BindingSource subCategoryEntityBindingSource;
    private BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx imagePictureBoxEx;
    private BindingSource exerciseParameterEntityBindingSource;
    private Label label2;
    private Label label4;
    private Label label5;
    private BrivoNor.Win.IBOFListControls.IBOFCombo headerlessIBOFCombo2;
    private Label label1;
    private Label label6;
    private PictureBox subCategoryInfoPictureBox;
    private PowerTrainingLoadValueControl powerTrainingLoadValueControl;

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Set only through the BindingSource property. Its Current item is mirrored into the local
    /// sources rather than bound to directly.
    /// </summary>
    private BindingSource _externalBindingSource = null;

    /// <summary>
    /// Standardkonstruktor
    /// </summary>
    public ExerciseDetailControl()
    {
      InitializeComponent();
      // Subscribed here because the picture box exists only after InitializeComponent has run.
      imagePictureBoxEx.ImageChanged += new EventHandler<BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxExImageChangedEventArgs>(imagePictureBoxEx_ImageChanged);
      // The error provider sees only the single entity held by the local source.
      exerciseParameterErrorProvider.DataSource = exerciseParameterEntityBindingSource;
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.seriesBrakTtransparentTextBox = new TransparentTextBox();
      this.exerciseParameterEntityBindingSource = new BindingSource(this.components);
      this.frequenceTransparentTextBox = new TransparentTextBox();
      this.label2 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.headerlessIBOFCombo2 = new BrivoNor.Win.IBOFListControls.IBOFCombo();
      this.label1 = new Label();
      this.label6 = new Label();
      this.subCategoryInfoPictureBox = new PictureBox();
      this.imagePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
      this.subCategoryEntityBindingSource = new BindingSource(this.components);
      this.powerTrainingLoadValueControl = new PowerTrainingLoadValueControl();
      Label motorActivityIDLabel = new Label();
      ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.subCategoryInfoPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imagePictureBoxEx)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // exerciseNameAutoSuggestTextBox
      // 
      this.exerciseNameAutoSuggestTextBox.TabIndex = 0;
      // 
      // descriptionTextBox
      // 
      this.descriptionTextBox.Location = new Point(3, 151);
      this.descriptionTextBox.Size = new Size(240, 189);
      this.descriptionTextBox.TabIndex = 6;
      // 
      // motorActivityIDLabel
      // 
      motorActivityIDLabel.AutoSize = true;
      motorActivityIDLabel.ForeColor = Color.DimGray;
      motorActivityIDLabel.Location = new Point(0, 128);
      motorActivityIDLabel.Name = "motorActivityIDLabel";
      motorActivityIDLabel.Size = new Size(45, 13);
      motorActivityIDLabel.TabIndex = 26;
      motorActivityIDLabel.Text = "Motorik:";
      // 
      // seriesBrakTtransparentTextBox
      // 
      this.seriesBrakTtransparentTextBox.BackColor = Color.White;
      this.seriesBrakTtransparentTextBox.DataBindings.Add(new Binding("Text", this.exerciseParameterEntityBindingSource, "SeriesBreak", true));
      this.seriesBrakTtransparentTextBox.Location = new Point(57, 99);
      this.seriesBrakTtransparentTextBox.Name = "seriesBrakTtransparentTextBox";
      this.seriesBrakTtransparentTextBox.Size = new Size(41, 20);
      this.seriesBrakTtransparentTextBox.TabIndex = 4;
      // 
      // exerciseParameterEntityBindingSource
      // 
      this.exerciseParameterEntityBindingSource.DataSource = typeof(ExerciseParameterEntity);
      // 
      // frequenceTransparentTextBox
      // 
      this.frequenceTransparentTextBox.BackColor = Color.White;
      this.frequenceTransparentTextBox.DataBindings.Add(new Binding("Text", this.exerciseParameterEntityBindingSource, "Frequency", true));
      this.frequenceTransparentTextBox.Location = new Point(57, 73);
      this.frequenceTransparentTextBox.Name = "frequenceTransparentTextBox";
      this.frequenceTransparentTextBox.Size = new Size(41, 20);
      this.frequenceTransparentTextBox.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = Color.DimGray;
      this.label2.Location = new Point(1, 51);
      this.label2.Name = "label2";
      this.label2.Size = new Size(30, 13);
      this.label2.TabIndex = 26;
      this.label2.Text = "Last:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ForeColor = Color.DimGray;
      this.label4.Location = new Point(0, 76);
      this.label4.Name = "label4";
      this.label4.Size = new Size(54, 13);
      this.label4.TabIndex = 26;
      this.label4.Text = "Frequenz:";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = Color.DimGray;
      this.label5.Location = new Point(0, 102);
      this.label5.Name = "label5";
      this.label5.Size = new Size(40, 13);
      this.label5.TabIndex = 26;
      this.label5.Text = "Pause:";
      // 
      // headerlessIBOFCombo2
      // 
      this.headerlessIBOFCombo2.AllowAddNew = false;
      this.headerlessIBOFCombo2.AllowGotoReferencedForm = false;
      this.headerlessIBOFCombo2.AllowWritingInTextBox = false;
      this.headerlessIBOFCombo2.AutoAdjustDropDownlistToComboWidth = false;
      this.headerlessIBOFCombo2.BackColor = SystemColors.Window;
      this.headerlessIBOFCombo2.DataBindings.Add(new Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "MotorActivityID", true));
      this.headerlessIBOFCombo2.DataSource = null;
      this.headerlessIBOFCombo2.DisplayMember = "Name";
      this.headerlessIBOFCombo2.DynamicBindingSource = false;
      this.headerlessIBOFCombo2.GridFormatName = "";
      this.headerlessIBOFCombo2.IBOFBorderStyle = BorderStyle.Fixed3D;
      this.headerlessIBOFCombo2.KeyStrokeQueryDelay = 200;
      this.headerlessIBOFCombo2.Location = new Point(57, 125);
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
      this.headerlessIBOFCombo2.Size = new Size(74, 20);
      this.headerlessIBOFCombo2.TabIndex = 5;
      this.headerlessIBOFCombo2.UseDisplayMemberAsSortedColumn = true;
      this.headerlessIBOFCombo2.UseUIFrameworkForAddNewObject = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = Color.DimGray;
      this.label1.Location = new Point(101, 102);
      this.label1.Name = "label1";
      this.label1.Size = new Size(23, 13);
      this.label1.TabIndex = 35;
      this.label1.Text = "min";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ForeColor = Color.DimGray;
      this.label6.Location = new Point(101, 76);
      this.label6.Name = "label6";
      this.label6.Size = new Size(12, 13);
      this.label6.TabIndex = 36;
      this.label6.Text = "s";
      // 
      // subCategoryInfoPictureBox
      // 
      this.subCategoryInfoPictureBox.BackColor = Color.Transparent;
      this.subCategoryInfoPictureBox.Cursor = Cursors.Hand;
      this.subCategoryInfoPictureBox.Image = BrivoNor.Trainingstimer.PowerTrainingUI.Properties.Resources.info13x13;
      this.subCategoryInfoPictureBox.Location = new Point(33, 50);
      this.subCategoryInfoPictureBox.Name = "subCategoryInfoPictureBox";
      this.subCategoryInfoPictureBox.Size = new Size(16, 16);
      this.subCategoryInfoPictureBox.TabIndex = 40;
      this.subCategoryInfoPictureBox.TabStop = false;
      this.subCategoryInfoPictureBox.Click += new EventHandler(this.subCategoryInfoPictureBox_Click);
      // 
      // imagePictureBoxEx
      // 
      this.imagePictureBoxEx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.imagePictureBoxEx.BackColor = Color.Transparent;
      this.imagePictureBoxEx.ChangePictureIsAllowed = true;
      this.imagePictureBoxEx.Cursor = Cursors.Hand;
      this.imagePictureBoxEx.DataBindings.Add(new Binding("Image", this.exerciseParameterEntityBindingSource, "ExercisePicture", true));
      this.imagePictureBoxEx.ErrorImage = null;
      this.imagePictureBoxEx.ImageLocation = "MiddleCenter";
      this.imagePictureBoxEx.InitialImage = null;
      this.imagePictureBoxEx.Location = new Point(136, 42);
      this.imagePictureBoxEx.Name = "imagePictureBoxEx";
      this.imagePictureBoxEx.Size = new Size(109, 103);
      this.imagePictureBoxEx.SizeMode = PictureBoxSizeMode.Zoom;
      this.imagePictureBoxEx.TabIndex = 24;
      this.imagePictureBoxEx.TabStop = false;
      this.imagePictureBoxEx.LoadCompleted += new AsyncCompletedEventHandler(this.imagePictureBoxEx_LoadCompleted);
      this.imagePictureBoxEx.Paint += new PaintEventHandler(this.paintControlBorder_Paint);
      // 
      // subCategoryEntityBindingSource
      // 
      this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
      // 
      // powerTrainingLoadValueControl
      // 
      this.powerTrainingLoadValueControl.LoadValueReadOnly = false;
      this.powerTrainingLoadValueControl.Location = new Point(57, 46);
      this.powerTrainingLoadValueControl.Name = "powerTrainingLoadValueControl";
      this.powerTrainingLoadValueControl.Size = new Size(72, 21);
      this.powerTrainingLoadValueControl.TabIndex = 1;
      // 
      // ExerciseDetailControl
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Transparent;
      this.Controls.Add(this.powerTrainingLoadValueControl);
      this.Controls.Add(this.subCategoryInfoPictureBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.imagePictureBoxEx);
      this.Controls.Add(this.frequenceTransparentTextBox);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.seriesBrakTtransparentTextBox);
      this.Controls.Add(motorActivityIDLabel);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.headerlessIBOFCombo2);
      this.Controls.Add(this.label1);
      this.Name = "ExerciseDetailControl";
      this.EnabledChanged += new EventHandler(this.ExerciseDetailControl_EnabledChanged);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.headerlessIBOFCombo2, 0);
      this.Controls.SetChildIndex(this.label6, 0);
      this.Controls.SetChildIndex(motorActivityIDLabel, 0);
      this.Controls.SetChildIndex(this.seriesBrakTtransparentTextBox, 0);
      this.Controls.SetChildIndex(this.label4, 0);
      this.Controls.SetChildIndex(this.label5, 0);
      this.Controls.SetChildIndex(this.frequenceTransparentTextBox, 0);
      this.Controls.SetChildIndex(this.imagePictureBoxEx, 0);
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.descriptionTextBox, 0);
      this.Controls.SetChildIndex(this.subCategoryInfoPictureBox, 0);
      this.Controls.SetChildIndex(this.powerTrainingLoadValueControl, 0);
      this.Controls.SetChildIndex(this.exerciseNameAutoSuggestTextBox, 0);
      ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.subCategoryInfoPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imagePictureBoxEx)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Writes a changed or removed picture into the current entity, so the change reaches the model
    /// and not only the picture box.
    /// </summary>
    private void imagePictureBoxEx_ImageChanged(object sender, BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxExImageChangedEventArgs e)
    {
      // If the local list is empty, no entity is shown, so the change is dropped.
      if (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity == null)
        return;
      if (e.ChangedImage != null)
        (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture = e.ChangedImage;
      else
        (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture = null;
    }

    public override BindingSource BindingSource
    {
      get
      {
        return _externalBindingSource;
      }
      set
      {
        // Detaching first means that switching sources leaves no stale handlers, and assigning the
        // same source twice does not subscribe twice.
        if (_externalBindingSource != null)
        {
          _externalBindingSource.CurrentChanged -= new EventHandler(_externalBindingSource_CurrentChanged);
          _externalBindingSource.ListChanged -= new ListChangedEventHandler(_externalBindingSource_ListChanged);
        }
        _externalBindingSource = value;
        if (_externalBindingSource != null)
        {
          _externalBindingSource.CurrentChanged += new EventHandler(_externalBindingSource_CurrentChanged);
          _externalBindingSource.ListChanged += new ListChangedEventHandler(_externalBindingSource_ListChanged);
          // Runs the handler at once so the fields show the new source's current item without
          // waiting for a change event.
          _externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
        }
      }
    }

    void _externalBindingSource_CurrentChanged(object sender, EventArgs e)
    {
      // Clearing keeps each local source at one item at most. When Current is null, both stay
      // empty and the load-value control keeps its previous source.
      this.exerciseParameterEntityBindingSource.Clear();
      this.baseExerciseParameterEntityBindingSource.Clear();
      if (_externalBindingSource.Current != null)
      {
        exerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
        powerTrainingLoadValueControl.BindingSource = _externalBindingSource;
        this.baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
      }
    }

    /// <summary>
    /// "Rückgängig" resets the restored item in the external source. Mono passes that on to no
    /// local source (.NET's bindings follow the entity's PropertyChanged): each is read anew.
    /// </summary>
    void _externalBindingSource_ListChanged(object sender, ListChangedEventArgs e)
    {
      // Only in-place item edits are handled here. Changes of position arrive through
      // CurrentChanged instead.
      if (e.ListChangedType == ListChangedType.ItemChanged)
      {
        exerciseParameterEntityBindingSource.ResetBindings(false);
        baseExerciseParameterEntityBindingSource.ResetBindings(false);
        powerTrainingLoadValueControl.BindingSource.ResetBindings(false);
      }
    }

    /// <summary>
    /// Resources freigeben
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False</param>
    protected override void Dispose(bool disposing)
    {
      // Detaches the handlers so the external source no longer calls into this disposed control.
      if (disposing)
        this.BindingSource = null;
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Draws a one-pixel gray frame around the picture box's client area on every repaint.
    /// </summary>
    private void paintControlBorder_Paint(object sender, PaintEventArgs e)
    {
      Control _control = sender as Control;
      if (_control != null)
      {
        ControlPaint.DrawBorder(e.Graphics, _control.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
      }

    }

    void imagePictureBoxEx_LoadCompleted(object sender, AsyncCompletedEventArgs e)
    {
      // After an asynchronous load, the displayed image is replaced by the entity's stored
      // picture, so the entity stays the source of truth.
      if ((exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity) != null)
        imagePictureBoxEx.Image = (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture;
    }

    private void subCategoryInfoPictureBox_Click(object sender, EventArgs e)
    {
      ExerciseParameterEntity currentExerciseParameterEntity = exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity;
      if (currentExerciseParameterEntity == null)
        return;

      // If a subcategory has no category, neither the warning nor the dialog appears.
      if (currentExerciseParameterEntity.SubCategoryObj == null)
        MessageBox.Show("Wählen Sie zuerst eine Subkategorie aus!", "Subkategorie wählen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      else if (currentExerciseParameterEntity.SubCategoryObj.CategoryObj != null)
      {
        PowerTrainingLoadValueForm powerTrainingLoadValueForm = new PowerTrainingLoadValueForm();
        // The dialog gets the local source, so it works on the same single current entity.
        powerTrainingLoadValueForm.ExternalBindingSource = this.exerciseParameterEntityBindingSource;
        // The load value is written back only when the dialog closes with OK. ResetBindings then
        // refreshes the bound fields, because setting LoadValue directly is not pushed through the
        // binding: "Last" is bound to the load value control's own source.
        if (powerTrainingLoadValueForm.ShowDialog() == DialogResult.OK)
        {
          currentExerciseParameterEntity.LoadValue = powerTrainingLoadValueForm.NewLoadValue;
          powerTrainingLoadValueControl.BindingSource.ResetBindings(false);
        }
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
        powerTrainingLoadValueForm.Dispose();
      }
    }

    private void ExerciseDetailControl_EnabledChanged(object sender, EventArgs e)
    {
      // Passes enabling on explicitly, so the load-value control follows this control's Enabled
      // state.
      this.powerTrainingLoadValueControl.Enabled = this.Enabled;
    }
  }
}
