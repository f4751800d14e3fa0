/*
 * Shows a borderless, taskbar-less popup with a sub-category entity's name, description and
 * picture, all bound through one binding source. One shared Instance is reused: Show rebinds only
 * when the entity differs from the last one, places the form at a given point over the parent and
 * refreshes it. Hiding the form hands focus back to that parent. Mouse moves over the form and its
 * child controls go to ToolTipForm_MouseMove.
 */
namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    public class SubCategoryInfoForm : BrivoNor.Trainingstimer.UI.Forms.Other.ToolTipBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource subCategoryEntityBindingSource;
        private System.Windows.Forms.Label nameLabel1;
        private System.Windows.Forms.RichTextBox descriptionRichTextBox;
        private System.Windows.Forms.PictureBox picturePictureBox;

        /// <summary>
        /// Created once when the type loads, so _subCategoryEntity and _parentForm carry over from
        /// one show to the next.
        /// </summary>
        readonly static public SubCategoryInfoForm Instance = new SubCategoryInfoForm();
        BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity _subCategoryEntity = null;

        private System.Windows.Forms.Form _parentForm = null;

        public SubCategoryInfoForm()
        {
            InitializeComponent();
            // Without this, moving the mouse over the label, text box or picture would not reach
            // the handler that the form itself gets.
            linkMouseMove(this);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(ToolTipForm_MouseMove);
            this.VisibleChanged += new System.EventHandler(ExecutionInfoForm_VisibleChanged);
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
            this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameLabel1 = new System.Windows.Forms.Label();
            this.descriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.picturePictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // subCategoryEntityBindingSource
            // 
            this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
            // 
            // nameLabel1
            // 
            this.nameLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.subCategoryEntityBindingSource, "Name", true));
            this.nameLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.nameLabel1.Location = new System.Drawing.Point(37, 9);
            this.nameLabel1.Name = "nameLabel1";
            this.nameLabel1.Size = new System.Drawing.Size(151, 23);
            this.nameLabel1.TabIndex = 1;
            this.nameLabel1.Text = "label1";
            this.nameLabel1.Paint += new System.Windows.Forms.PaintEventHandler(this.nameLabel1_Paint);
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionRichTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.descriptionRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionRichTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.subCategoryEntityBindingSource, "Description", true));
            this.descriptionRichTextBox.Location = new System.Drawing.Point(15, 35);
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.ReadOnly = true;
            this.descriptionRichTextBox.Size = new System.Drawing.Size(189, 58);
            this.descriptionRichTextBox.TabIndex = 2;
            this.descriptionRichTextBox.Text = "";
            // 
            // picturePictureBox
            // 
            this.picturePictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.subCategoryEntityBindingSource, "Picture", true));
            this.picturePictureBox.Location = new System.Drawing.Point(12, 9);
            this.picturePictureBox.Name = "picturePictureBox";
            this.picturePictureBox.Size = new System.Drawing.Size(24, 22);
            this.picturePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picturePictureBox.TabIndex = 4;
            this.picturePictureBox.TabStop = false;
            // 
            // SubCategoryInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(216, 105);
            this.Controls.Add(this.descriptionRichTextBox);
            this.Controls.Add(this.nameLabel1);
            this.Controls.Add(this.picturePictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SubCategoryInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubCategoryInfoForm";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        void ExecutionInfoForm_VisibleChanged(object sender, System.EventArgs e)
        {
            // Only the hide case counts, and only after Show has stored a parent.
            if (! this.Visible && _parentForm != null)
                _parentForm.Focus();
        }

        void linkMouseMove(System.Windows.Forms.Control c)
        {
            // Recurses so that nested children are wired too. Controls added after construction
            // get no handler.
            foreach (System.Windows.Forms.Control e in c.Controls)
            {
                e.MouseMove += new System.Windows.Forms.MouseEventHandler(ToolTipForm_MouseMove);
                linkMouseMove(e);
            }
        }

        public System.Windows.Forms.DialogResult ShowDialog(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity subCategoryEntity)
        {
            // A null entity keeps whatever data was bound before.
            if (subCategoryEntity != null)
                subCategoryEntityBindingSource.DataSource = subCategoryEntity;
            return base.ShowDialog();
        }

        public void Show(System.Windows.Forms.Form parentForm, System.Drawing.Point p, BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity subCategoryEntity)
        {
            if (parentForm == null)
                throw new System.ArgumentNullException("parentForm must not be null");
            else
                _parentForm = parentForm;

            if (subCategoryEntity == null)
                return;

            this.TopMost = true;
            bool b = true;
            // Reference comparison. The same entity skips both rebinding and the Refresh below.
            if (_subCategoryEntity == subCategoryEntity)
                b = false;
            else
            {
                _subCategoryEntity = subCategoryEntity;
                // Clearing and then adding keeps exactly one item in the list, so the bound
                // controls show it as current. ResetBindings(false) pushes the new values because
                // only the items changed.
                subCategoryEntityBindingSource.Clear();
                if (_subCategoryEntity != null)
                    subCategoryEntityBindingSource.Add(_subCategoryEntity);
                subCategoryEntityBindingSource.ResetBindings(false);
            }

            this.Show(parentForm, p);
            picturePictureBox.Focus();

            if (b)
                this.Refresh();
        }

        private void nameLabel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // With no image, the name starts at 12 instead of the picture's right edge at 36 (12 +
            // 24), closing the gap.
            if (picturePictureBox.Image == null)
                nameLabel1.Left = picturePictureBox.Left;
            else
                nameLabel1.Left = picturePictureBox.Right;

        }

    }
}
