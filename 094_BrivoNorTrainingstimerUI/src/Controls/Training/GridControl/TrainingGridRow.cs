/*
 * Shows one exercise as a row of a training grid, with the exercise name in a label bound to the
 * entity's ExerciseName. Selecting the row swaps its background between two bitmaps, each built at
 * the control's size on first use and cached. On load, every data binding of the nested child
 * controls is set to update its source on each property change. Dispose frees the cached bitmaps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Properties;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.GridControl
{
    public class TrainingGridRow : UserControl
    {
        private IContainer components = null;
        private Label exerciseNameLabel;

        public TrainingGridRow()
        {
            InitializeComponent();
            this.BackgroundImageLayout = ImageLayout.None;
        }

        private bool _isSelected = false;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                // The argument is inverted because getImage takes true for the unselected image.
                this.BackgroundImage = getImage(!_isSelected);
            }
        }

        protected void linkEvents(Control c)
        {

        }

        private Image _originalImage = null;
        private Image _selectedImage = null;

        private Image getImage(bool original)
        {
            if (original)
            {
                if (_originalImage == null)
                {
                    // The bitmap is scaled to the size the row has when first requested, 561 by 56
                    // by default, and is not rebuilt later.
                    _originalImage = new Bitmap(Resources.balkenOhne, this.Size);
                }
                return _originalImage;
            }
            else
            {
                if (_selectedImage == null)
                {
                    _selectedImage = new Bitmap(Resources.balkenOhneSelected, this.Size);
                }
                return _selectedImage;
            }
        }

        private ExerciseParameterEntity _exerciseParameterEntity = null;
        public virtual ExerciseParameterEntity ExerciseParameterEntity
        {
            get { return _exerciseParameterEntity; }
            set
            {
                _exerciseParameterEntity = value;
                // the row shows the name of its exercise (and follows its change in the detail control)
                exerciseNameLabel.DataBindings.Clear();
                // Clearing first keeps a reassignment from adding a second Text binding, which
                // WinForms rejects. With null, the label is left unbound but keeps its last text.
                if (value != null) exerciseNameLabel.DataBindings.Add("Text", value, "ExerciseName");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs once, so bindings added after load keep their default update mode.
            setDatabindingMode(this);
        }

        /// <summary>
        /// The walk is depth-first over all descendants, but the bindings of the control passed in
        /// are not changed.
        /// </summary>
        private void setDatabindingMode(Control control)
        {
            foreach (Control c in control.Controls)
            {
                foreach (Binding b in c.DataBindings)
                {
                    b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                }
                setDatabindingMode(c);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Only the bitmaps that getImage created are disposed here. The resource image set
                // by the designer is left alone.
                if (_originalImage != null)
                {
                    _originalImage.Dispose();
                    _originalImage = null;
                }
                if (_selectedImage != null)
                {
                    _selectedImage.Dispose();
                    _selectedImage = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor sets BackgroundImageLayout again after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.exerciseNameLabel = new Label();
            this.SuspendLayout();
            // 
            // exerciseNameLabel (above the values of the plug-ins' rows)
            // 
            this.exerciseNameLabel.AutoSize = true;
            this.exerciseNameLabel.BackColor = Color.Transparent;
            this.exerciseNameLabel.Location = new Point(50, 3);
            this.exerciseNameLabel.Name = "exerciseNameLabel";
            // 
            // TrainingGridRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 239, 238);
            this.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.balkenOhne;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "TrainingGridRow";
            this.Size = new System.Drawing.Size(561, 56);
            this.Controls.Add(this.exerciseNameLabel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
