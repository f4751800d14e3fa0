/*
 * Shows one clickable picture per jump execution loaded from the database and ties them to the
 * current ExerciseParameterEntity of a BindingSource. The constructor loads the executions in
 * sequence-number order and builds the pictures, recording each picture's execution ID in a
 * dictionary. Clicking a picture writes that execution into the current entity. Picture
 * highlighting is redrawn from the current entity whenever the binding source's current item
 * changes or SelectedJumpExecutionID is set. Hovering a picture shows a shared info form, and
 * leaving the picture hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Info;
using BrivoNor.Trainingstimer.SkijumpingTrainingUI.Forms;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls
{
    public partial class ExecutionControl : UserControl
    {
        List<JumpExecutionEntity> _allJumpExecutionEntities = new List<JumpExecutionEntity>();
        private BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Maps each created picture to its execution ID; the click, hover and marking handlers
        /// look pictures up here by their indexer.
        /// </summary>
        private Dictionary<PictureBox, System.Guid> _picBoxMapping = new Dictionary<PictureBox, System.Guid>();
        [Bindable(true)]
        private Guid? _selectedJumpExecutionID = Guid.Empty;

        public ExecutionControl()
        {
            InitializeComponent();

            // With no database environment configured, the list stays empty and no pictures are
            // created.
            if (Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                _allJumpExecutionEntities = JumpExecutionDAC.Instance.Find(new ComplexFinder(), new GenericSorter(JumpExecutionEntityInfo.SEQUERNCENUMBERFULL, EOrderDirection.Asc));
                setupPictures();
            }
        }

        public BindingSource BindingSource
        {
            get { return _bindingSource; }
            set
            {
                // Detaching from the old source first means only the newly assigned source
                // triggers re-marking. The BindingSource created in the field initializer is never
                // subscribed; only a source assigned here raises marking.
                if (_bindingSource != null)
                    _bindingSource.CurrentItemChanged -= _bindingSource_CurrentItemChanged;

                _bindingSource = value;
                if (_bindingSource != null)
                    _bindingSource.CurrentItemChanged += _bindingSource_CurrentItemChanged;
            }
        }

        public Guid? SelectedJumpExecutionID
        {
            get { return _selectedJumpExecutionID; }
            set
            {
                // The highlight is recomputed from the binding source's current entity, not from
                // this stored value.
                _selectedJumpExecutionID = value;
                markSelectedPictureBox();
            }
        }

        void _bindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            markSelectedPictureBox();
        }

        private void setupPictures()
        {
            // Old pictures lose their handlers before removal so that stale controls no longer
            // react.
            if (picsFlowLayoutPanel.Controls.Count > 0)
            {
                foreach (Control control in picsFlowLayoutPanel.Controls)
                {
                    if (control is PictureBox)
                    {
                        (control as PictureBox).Click -= image_Click;
                        (control as PictureBox).MouseHover -= image_MouseHover;
                        (control as PictureBox).MouseHover -= image_MouseLeave;
                    }
                }
                picsFlowLayoutPanel.Controls.Clear();
            }

            if (_allJumpExecutionEntities.Count > 0)
            {
                // Integer division spaces the pictures evenly across the panel: at width 109 with
                // three executions, 109 / 3 = 36, minus 10 gives 26, so the lefts are 0, 26 and
                // 52.
                int PictureBoxWidth = picsFlowLayoutPanel.Width / _allJumpExecutionEntities.Count - 10;
                int Cit = 0;
                foreach (JumpExecutionEntity tempexec in _allJumpExecutionEntities)
                {
                    PictureBox pic = new PictureBox();
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.Image = ImageUtil.GetImage(tempexec.Picture);
                    // The picture keeps the image's own size; only its left edge uses the computed
                    // spacing.
                    pic.Width = pic.Image.Width;
                    pic.Height = pic.Image.Height;
                    pic.Cursor = Cursors.Hand;
                    pic.Click += image_Click;
                    pic.MouseHover += image_MouseHover;
                    pic.MouseLeave += image_MouseLeave;
                    _picBoxMapping.Add(pic, tempexec.JumpExecutionID);
                    picsFlowLayoutPanel.Controls.Add(pic);
                    pic.Top = 1;
                    pic.Left = Cit * PictureBoxWidth;
                    Cit++;
                    Console.WriteLine(pic.Left + "   " + pic.Top);
                }
            }
        }

        void image_MouseLeave(object sender, EventArgs e)
        {
            ExecutionInfoForm.Instance.Hide();
        }

        void image_MouseHover(object sender, EventArgs e)
        {
            // The info form opens one pixel right of and below the cursor, owned by this control's
            // form.
            ExecutionInfoForm.Instance.Show(this.FindForm(), new Point(MousePosition.X + 1, MousePosition.Y + 1), getJumpExecutionByID(_picBoxMapping[sender as PictureBox]));
        }

        private void image_Click(object sender, EventArgs e)
        {
            // Only acts when the binding source's current item is an ExerciseParameterEntity;
            // otherwise the click does nothing.
            if (_bindingSource.Current is ExerciseParameterEntity && sender as PictureBox != null)
                (_bindingSource.Current as ExerciseParameterEntity).JumpExecutionObj = getJumpExecutionByID(_picBoxMapping[sender as PictureBox]);
        }

        private void markSelectedPictureBox()
        {
            // If the current item is not an ExerciseParameterEntity, existing highlights are left
            // as they are.
            if (_bindingSource.Current as ExerciseParameterEntity == null) return;

            foreach (Control control in picsFlowLayoutPanel.Controls)
            {
                if (control is PictureBox)
                {
                    ExerciseParameterEntity entity = _bindingSource.Current as ExerciseParameterEntity;
                    // Only a picture whose mapped ID equals the current entity's execution ID
                    // turns green; all the others become transparent.
                    if (entity != null && entity.JumpExecutionObj != null && _picBoxMapping[control as PictureBox] == entity.JumpExecutionObj.JumpExecutionID)
                        (control as PictureBox).BackColor = Color.Green;
                    else
                        (control as PictureBox).BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Linear search over the loaded executions; returns null when no ID matches.
        /// </summary>
        private JumpExecutionEntity getJumpExecutionByID(Guid guid)
        {
            foreach (JumpExecutionEntity execEntity in _allJumpExecutionEntities)
            {
                if (execEntity.JumpExecutionID == guid)
                    return execEntity;
            }
            return null;
        }

        private void ExecutionControl_EnabledChanged(object sender, EventArgs e)
        {
            // Changing the panel's Enabled state raises the panel handler below, which passes the
            // state on to each picture.
            picsFlowLayoutPanel.Enabled = this.Enabled;
        }

        private void picsFlowLayoutPanel_EnabledChanged(object sender, EventArgs e)
        {
            picsFlowLayoutPanel.Enabled = this.Enabled;
            foreach (Control ctrl in picsFlowLayoutPanel.Controls)
            {
                ctrl.Enabled = this.Enabled;
            }
        }
    }
}
