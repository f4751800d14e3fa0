/*
 * Shows a small topmost window with one jump execution's name and picture at a given point. Show
 * binds the entity to a binding source that feeds the name label, decodes the picture bytes, and
 * remembers the parent so that hiding the window returns focus to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Forms
{
    /// <summary>
    /// Info-Fenster einer Sprungausführung (Bild und Name), das beim Zeigen auf ein
    /// Ausführungsbild erscheint; wie das SubCategoryInfoForm der Trainingsmodule.
    /// </summary>
    public class ExecutionInfoForm : BrivoNor.Trainingstimer.UI.Forms.Other.ToolTipBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource jumpExecutionEntityBindingSource;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.PictureBox picturePictureBox;

        /// <summary>
        /// Created on first use of the class; all callers share this one window and the entity it
        /// showed last.
        /// </summary>
        readonly static public ExecutionInfoForm Instance = new ExecutionInfoForm();

        private JumpExecutionEntity _jumpExecutionEntity = null;
        private Form _parentForm = null;

        public ExecutionInfoForm()
        {
            InitializeComponent();
            this.VisibleChanged += new EventHandler(ExecutionInfoForm_VisibleChanged);
        }

        private void ExecutionInfoForm_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding hands focus back to the parent of the last Show call.
            if (!this.Visible && _parentForm != null)
                _parentForm.Focus();
        }

        /// <summary>
        /// A null parent throws before anything changes. A null entity returns after the parent is
        /// stored, and the window is not shown.
        /// </summary>
        public void Show(Form parentForm, Point p, JumpExecutionEntity jumpExecutionEntity)
        {
            if (parentForm == null) throw new ArgumentNullException("parentForm must not be null");
            _parentForm = parentForm;
            if (jumpExecutionEntity == null) return;
            this.TopMost = true;
            // The check compares references, so showing the same entity again skips rebinding and
            // decoding the picture.
            if (_jumpExecutionEntity != jumpExecutionEntity)
            {
                _jumpExecutionEntity = jumpExecutionEntity;
                jumpExecutionEntityBindingSource.Clear();
                jumpExecutionEntityBindingSource.Add(_jumpExecutionEntity);
                // A null Picture empties the box. Otherwise the bytes are decoded through a
                // MemoryStream that is left open, because Image.FromStream needs the stream while
                // the image is in use.
                picturePictureBox.Image = _jumpExecutionEntity.Picture == null ? null : Image.FromStream(new System.IO.MemoryStream(_jumpExecutionEntity.Picture));
            }
            this.Show(parentForm, p);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.jumpExecutionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameLabel = new System.Windows.Forms.Label();
            this.picturePictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.jumpExecutionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // jumpExecutionEntityBindingSource
            // 
            this.jumpExecutionEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity);
            // 
            // nameLabel
            // 
            this.nameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.jumpExecutionEntityBindingSource, "Name", true));
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.Color.DimGray;
            this.nameLabel.Location = new System.Drawing.Point(12, 9);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(192, 23);
            this.nameLabel.TabIndex = 1;
            // 
            // picturePictureBox
            // 
            this.picturePictureBox.Location = new System.Drawing.Point(12, 35);
            this.picturePictureBox.Name = "picturePictureBox";
            this.picturePictureBox.Size = new System.Drawing.Size(192, 96);
            this.picturePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePictureBox.TabIndex = 2;
            this.picturePictureBox.TabStop = false;
            // 
            // ExecutionInfoForm
            // 
            this.ClientSize = new System.Drawing.Size(216, 143);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.picturePictureBox);
            this.Name = "ExecutionInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ExecutionInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this.jumpExecutionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
