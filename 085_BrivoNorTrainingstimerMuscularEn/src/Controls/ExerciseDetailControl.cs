/*
 * Shows and edits the exercise parameter entity that is current in an externally supplied binding
 * source. Assigning BindingSource subscribes to that source's CurrentChanged, and each change
 * refills two internal binding sources with just the current item; the designer binds frequency,
 * pause, motor activity, iterations, lactate, heart rates and image to
 * exerciseParameterEntityBindingSource. A chosen image is scaled to the picture box and stored as
 * bytes on the entity. The info icon opens a dialog that can write a new load value back to the
 * entity.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties;
using ExerciseParameterEntity = BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.ExerciseParameterEntity;
using BrivoNor.Trainingstimer.UI.Controls.Training;
using BrivoNor.Businessobjects;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI.Controls
{
    public partial class ExerciseDetailControl : ExerciseDetailBaseControl
    {
        public ExerciseDetailControl()
        {
            InitializeComponent();

            // Designer code already attaches this handler; detaching first keeps a single subscription.
            imagePictureBoxEx.ImageChanged -= imagePictureBoxEx_ImageChanged;
            imagePictureBoxEx.ImageChanged += imagePictureBoxEx_ImageChanged;
            // Ties the error provider to the internal single-item source, so errors it reports for
            // the bound entity appear beside the bound controls, such as the track bars whose
            // icons the designer aligns MiddleLeft.
            exerciseParameterErrorProvider.DataSource = exerciseParameterEntityBindingSource;
        }

        private void imagePictureBoxEx_ImageChanged(object sender, PictureBoxExImageChangedEventArgs e)
        {
            // Leaves early when the internal source holds no entity of this type, for example
            // before BindingSource has been assigned.
            if (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity == null)
                return;
            // A null image means the picture was removed, so the stored bytes are cleared;
            // otherwise the image is scaled to the box's current size (113 by 128 in the designer)
            // before conversion.
            if (e.ChangedImage != null)
            {
                (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).Picture = ImageUtil.GetBytes(ImageUtil.ScaleDownImage(e.ChangedImage, imagePictureBoxEx.Width, imagePictureBoxEx.Height));

                // Removing the Eventhandler and (re-)assigning the new Image, otherwise an endless loop will appear
                imagePictureBoxEx.ImageChanged -= imagePictureBoxEx_ImageChanged;
                // The box then shows the entity's ExercisePicture rather than the raw chosen
                // image.
                imagePictureBoxEx.Image = (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture;
                imagePictureBoxEx.ImageChanged += imagePictureBoxEx_ImageChanged;
            }
            else
            {
                (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).Picture = null;
            }
        }

        /// <summary>
        /// Kept so the CurrentChanged handler can be detached when a new source is assigned and
        /// again in Dispose.
        /// </summary>
        BindingSource _externalBindingSource = null;
        public override BindingSource BindingSource
        {
            set
            {
                // Eigenen Ereignishandler von der bisherigen Quelle entfernen
                if (_externalBindingSource != null) _externalBindingSource.CurrentChanged -= _externalBindingSource_CurrentChanged;

                _externalBindingSource = value;

                // Eigenen Ereignishandler wieder hinzufügen
                if (_externalBindingSource != null)
                {
                    _externalBindingSource.CurrentChanged += _externalBindingSource_CurrentChanged;
                    // Runs the handler at once so the current item is shown immediately instead of
                    // after the next position change.
                    _externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
                }
            }

            get
            {
                return _externalBindingSource;
            }
        }

        private void _externalBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Clearing first keeps each internal source at one item at most; with no current item
            // the control is left empty.
            exerciseParameterEntityBindingSource.Clear();
            baseExerciseParameterEntityBindingSource.Clear();

            if (_externalBindingSource.Current != null)
            {
                exerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
                // The load value control gets the external source itself, not the single-item
                // copy.
                muscularEndTrainingLoadValueControl1.BindingSource = _externalBindingSource;
                baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
            }
        }

        private void paintControlBorder_Paint(object sender, PaintEventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                // Shared paint handler that draws a solid gray border around the sender's client
                // area.
                ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            }
        }

        private void nameLabel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void imagePictureBoxEx_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // After an asynchronous load, the entity's picture replaces whatever was loaded.
            if (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity != null)
                imagePictureBoxEx.Image = (exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity).ExercisePicture;
        }

        private void subCategoryInfoPictureBox_Click(object sender, EventArgs e)
        {
            ExerciseParameterEntity exerciseParameter = exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity;

            // The dialog opens only when the entity has a subcategory that has a category;
            // otherwise the click does nothing.
            if (exerciseParameter != null && exerciseParameter.SubCategoryObj != null && exerciseParameter.SubCategoryObj.CategoryObj != null)
            {
                MuscularEndTrainingLoadValueForm muscularEndTrainingLoadValueForm = new MuscularEndTrainingLoadValueForm();
                muscularEndTrainingLoadValueForm.ExternalBindingSource = exerciseParameterEntityBindingSource;
                if (muscularEndTrainingLoadValueForm.ShowDialog() == DialogResult.OK)
                {
                    exerciseParameter.LoadValue = muscularEndTrainingLoadValueForm.NewLoadValue;
                    // ResetBindings(false) refreshes the bound controls with the new value without
                    // treating the schema as changed.
                    exerciseParameterEntityBindingSource.ResetBindings(false);
                }
                // Disposed after either result, because a form shown with ShowDialog is not
                // disposed when it closes.
                muscularEndTrainingLoadValueForm.Dispose();
            }
        }
    }
}
