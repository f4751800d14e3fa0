/*
 * An editor for a single exercise parameter entity. It is driven by the current item of an
 * externally supplied binding source. Each time that item changes, the item is copied into two
 * internal single-item sources: this control's own and the base control's. The designer-bound
 * fields (frequency, series break, motor activity and picture) then edit that one entity. Pictures
 * chosen in the picture box are scaled down to the box size and written back to the entity.
 * Dispose releases the subscription to the external source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using System.ComponentModel;

namespace BrivoNor.Trainingstimer.CooMobBalTrainingUI.Controls
{
    /// <summary>
    /// Derived from base component to handle specific data entities of CooMobBal trainigsstimer.
    /// </summary>
    public class ExerciseDetailControl : UI.Controls.Training.ExerciseDetailBaseControl
    {
        /// <summary>
        /// External source whose current item drives this control; stays null until the
        /// BindingSource property is set.
        /// </summary>
        private BindingSource _externalBindingSource = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>Initializes a new instance of the <see cref="ExerciseDetailControl"/> class.</summary>
        public ExerciseDetailControl()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent because the picture box field only exists once
            // that call has run.
            this.imagePictureBoxEx.ImageChanged += new EventHandler<PictureBoxExImageChangedEventArgs>(imagePictureBoxEx_ImageChanged);

            // Errors are read from the internal single-item source, so only the entity copied from
            // the external source is validated.
            exerciseParameterErrorProvider.DataSource = exerciseParameterEntityBindingSource;
        }

        private BindingSource exerciseParameterEntityBindingSource;
        private BindingSource subCategoryEntityBindingSource;
        private PictureBoxEx imagePictureBoxEx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private BrivoNor.Win.IBOFListControls.IBOFCombo headerlessIBOFCombo2;
        private Label label5;
        private Label label4;
        private BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox seriesBrakTtransparentTextBox;
        private BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox frequenceTransparentTextBox;

        /// <summary>
        /// Disables changing the picture when the control is hosted in a training module form.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // FindForm yields null while the control has no parent form, so the designer default
            // that allows changing the picture then stays in effect.
            if (FindForm() is TrainingModuleBaseForm)
            {
                imagePictureBoxEx.ChangePictureIsAllowed = false;
            }
            base.OnLoad(e);
        }

        private void imagePictureBoxEx_ImageChanged(object sender, PictureBoxExImageChangedEventArgs e)
        {
            // An empty internal source means no entity to write the picture into.
            if (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity == null)
                return;
            if (e.ChangedImage != null)
            {
                (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture =
                    ImageUtil.ScaleDownImage(e.ChangedImage, imagePictureBoxEx.Width, imagePictureBoxEx.Height);
                // The handler is detached while the scaled picture is assigned back, so that
                // assignment cannot re-enter this method and scale again; the box size passed is
                // 86 by 128 as designed.
                imagePictureBoxEx.ImageChanged -= imagePictureBoxEx_ImageChanged;
                imagePictureBoxEx.Image = (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture;
                imagePictureBoxEx.ImageChanged += new EventHandler<PictureBoxExImageChangedEventArgs>(imagePictureBoxEx_ImageChanged);
            }
            else
            {
                (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture = null;
            }
        }

        /// <summary>Gets or sets the underlying data source.</summary>
        public override BindingSource BindingSource
        {
            get
            {
                return _externalBindingSource;
            }
            set
            {
                // The old source is unsubscribed first so it no longer drives this control after
                // replacement.
                if (_externalBindingSource != null)
                    _externalBindingSource.CurrentChanged -= _externalBindingSource_CurrentChanged;

                _externalBindingSource = value;

                if (_externalBindingSource != null)
                {
                    _externalBindingSource.CurrentChanged += _externalBindingSource_CurrentChanged;
                    // Calling the handler directly loads the new source's current item now instead
                    // of waiting for its next change.
                    _externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
                }
            }
        }

        private void _externalBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Clearing both sources before adding keeps each at no more than one item; a null
            // current leaves both empty, which the picture handlers treat as nothing to edit.
            exerciseParameterEntityBindingSource.Clear();
            baseExerciseParameterEntityBindingSource.Clear();
            if (_externalBindingSource.Current != null)
            {
                exerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
                // The base source receives the same object, so the base control's fields edit the
                // same entity as this control's.
                base.baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
            }
        }

        private void paintControlBorder_Paint(object sender, PaintEventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                // Draws a solid gray one-pixel border around the client area of whichever control
                // raised Paint.
                ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            }
        }

        private void imagePictureBoxEx_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // When an asynchronous load completes, the entity's stored picture is put back into
            // the box, replacing whatever was loaded.
            if (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity != null)
                imagePictureBoxEx.Image = (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imagePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.headerlessIBOFCombo2 = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.seriesBrakTtransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            this.frequenceTransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            System.Windows.Forms.Label motorActivityIDLabel;
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBoxEx)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseNameAutoSuggestTextBox
            // 
            this.exerciseNameAutoSuggestTextBox.TabIndex = 0;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(8, 174);
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 158);
            this.descriptionTextBox.TabIndex = 5;
            // 
            // motorActivityLabel
            // 
            motorActivityIDLabel = new System.Windows.Forms.Label();
            motorActivityIDLabel.AutoSize = true;
            motorActivityIDLabel.ForeColor = System.Drawing.Color.DimGray;
            motorActivityIDLabel.Location = new System.Drawing.Point(0, 95);
            motorActivityIDLabel.Name = "motorActivityIDLabel";
            motorActivityIDLabel.Size = new System.Drawing.Size(45, 13);
            motorActivityIDLabel.TabIndex = 63;
            motorActivityIDLabel.Text = "Motorik:";
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // subCategoryEntityBindingSource
            // 
            this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
            // 
            // imagePictureBoxEx
            // 
            this.imagePictureBoxEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imagePictureBoxEx.BackColor = System.Drawing.Color.Transparent;
            this.imagePictureBoxEx.ChangePictureIsAllowed = true;
            this.imagePictureBoxEx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imagePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.exerciseParameterEntityBindingSource, "ExercisePicture", true));
            this.imagePictureBoxEx.ErrorImage = null;
            this.imagePictureBoxEx.ImageLocation = "MiddleCenter";
            this.imagePictureBoxEx.InitialImage = null;
            this.imagePictureBoxEx.Location = new System.Drawing.Point(155, 40);
            this.imagePictureBoxEx.Name = "imagePictureBoxEx";
            this.imagePictureBoxEx.Size = new System.Drawing.Size(86, 128);
            this.imagePictureBoxEx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imagePictureBoxEx.TabIndex = 62;
            this.imagePictureBoxEx.TabStop = false;
            this.imagePictureBoxEx.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.imagePictureBoxEx_LoadCompleted);
            this.imagePictureBoxEx.Paint += new System.Windows.Forms.PaintEventHandler(this.paintControlBorder_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(100, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 70;
            this.label6.Text = "/min";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(100, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 69;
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
            this.headerlessIBOFCombo2.Location = new System.Drawing.Point(56, 92);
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
            this.headerlessIBOFCombo2.Size = new System.Drawing.Size(95, 20);
            this.headerlessIBOFCombo2.TabIndex = 4;
            this.headerlessIBOFCombo2.UseDisplayMemberAsSortedColumn = true;
            this.headerlessIBOFCombo2.UseUIFrameworkForAddNewObject = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(0, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "Pause:";
           // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(0, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Frequenz:";
            // 
             // seriesBrakTtransparentTextBox
            // 
            this.seriesBrakTtransparentTextBox.BackColor = System.Drawing.Color.White;
            this.seriesBrakTtransparentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "SeriesBreak", true));
            this.seriesBrakTtransparentTextBox.Location = new System.Drawing.Point(56, 66);
            this.seriesBrakTtransparentTextBox.Name = "seriesBrakTtransparentTextBox";
            this.seriesBrakTtransparentTextBox.Size = new System.Drawing.Size(41, 20);
            this.seriesBrakTtransparentTextBox.TabIndex = 3;
            // 
            // frequenceTransparentTextBox
            // 
            this.frequenceTransparentTextBox.BackColor = System.Drawing.Color.White;
            this.frequenceTransparentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Frequency", true));
            this.frequenceTransparentTextBox.Location = new System.Drawing.Point(56, 40);
            this.frequenceTransparentTextBox.Name = "frequenceTransparentTextBox";
            this.frequenceTransparentTextBox.Size = new System.Drawing.Size(41, 20);
            this.frequenceTransparentTextBox.TabIndex = 2;
            // 
            // ExerciseDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.imagePictureBoxEx);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.headerlessIBOFCombo2);
            this.Controls.Add(motorActivityIDLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.seriesBrakTtransparentTextBox);
            this.Controls.Add(this.frequenceTransparentTextBox);
            this.Name = "ExerciseDetailControl";
            this.Size = new System.Drawing.Size(250, 335);
            this.Controls.SetChildIndex(this.descriptionTextBox, 0);
            this.Controls.SetChildIndex(this.exerciseNameAutoSuggestTextBox, 0);
            this.Controls.SetChildIndex(this.frequenceTransparentTextBox, 0);
            this.Controls.SetChildIndex(this.seriesBrakTtransparentTextBox, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(motorActivityIDLabel, 0);
            this.Controls.SetChildIndex(this.headerlessIBOFCombo2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.imagePictureBoxEx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBoxEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Detaching stops the external source from calling into this control after it is
            // disposed.
            if (disposing && _externalBindingSource != null)
                _externalBindingSource.CurrentChanged -= _externalBindingSource_CurrentChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
