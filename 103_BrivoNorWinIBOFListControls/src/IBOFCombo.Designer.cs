using System.Windows.Forms;

namespace BrivoNor.Win.IBOFListControls
{
    partial class IBOFCombo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dropDownButton = new System.Windows.Forms.Button();
            this.textBoxLayout = new System.Windows.Forms.TextBox();
            this.textBoxIntern = new System.Windows.Forms.TextBox();
            this.linkToButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dropDownButton
            // 
            this.dropDownButton.Location = new System.Drawing.Point(92, 2);
            this.dropDownButton.Name = "dropDownButton";
            this.dropDownButton.Size = new System.Drawing.Size(19, 17);
            this.dropDownButton.TabIndex = 28;
            this.dropDownButton.TabStop = false;
            this.dropDownButton.UseVisualStyleBackColor = true;
            this.dropDownButton.KeyDown += new KeyEventHandler(this.wholeControl_KeyDown);
            // 
            // textBoxLayout
            // 
            this.textBoxLayout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxLayout.Location = new System.Drawing.Point(0, 0);
            this.textBoxLayout.Name = "textBoxLayout";
            this.textBoxLayout.Size = new System.Drawing.Size(150, 20);
            this.textBoxLayout.TabIndex = 29;
            this.textBoxLayout.TabStop = false;
            this.textBoxLayout.Enter += new System.EventHandler(this.textBoxLayout_Enter);
            this.textBoxLayout.KeyDown += new KeyEventHandler(this.wholeControl_KeyDown);
            // 
            // textBoxIntern
            // 
            this.textBoxIntern.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxIntern.Location = new System.Drawing.Point(4, 4);
            this.textBoxIntern.Name = "textBoxIntern";
            this.textBoxIntern.Size = new System.Drawing.Size(88, 13);
            this.textBoxIntern.TabIndex = 30;
            this.textBoxIntern.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIntern_KeyPress);
            this.textBoxIntern.TextChanged += new System.EventHandler(this.textBoxIntern_TextChanged);
            this.textBoxIntern.KeyDown += new KeyEventHandler(this.wholeControl_KeyDown);
            // 
            // linkToButton
            // 
            this.linkToButton.Image = global::BrivoNor.Win.IBOFListControls.Properties.Resources.linkto3;
            this.linkToButton.Location = new System.Drawing.Point(130, 2);
            this.linkToButton.Name = "linkToButton";
            this.linkToButton.Size = new System.Drawing.Size(19, 17);
            this.linkToButton.TabIndex = 31;
            this.linkToButton.TabStop = false;
            this.linkToButton.UseVisualStyleBackColor = true;
            this.linkToButton.Enter += new System.EventHandler(this.buttonRemoveFocus);
            this.linkToButton.Click += new System.EventHandler(this.linkToButton_Click);
            // 
            // newButton
            // 
            this.newButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.newButton.Image = global::BrivoNor.Win.IBOFListControls.Properties.Resources.new_file;
            this.newButton.Location = new System.Drawing.Point(111, 2);
            this.newButton.Margin = new System.Windows.Forms.Padding(0);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(19, 17);
            this.newButton.TabIndex = 31;
            this.newButton.TabStop = false;
            this.newButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Enter += new System.EventHandler(this.buttonRemoveFocus);
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // IBOFCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkToButton);
            this.Controls.Add(this.newButton);
            this.Controls.Add(this.textBoxIntern);
            this.Controls.Add(this.dropDownButton);
            this.Controls.Add(this.textBoxLayout);
            this.Name = "IBOFCombo";
            this.BackColorChanged += new System.EventHandler(this.IBOFCombo_BackColorChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wholeControl_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer generated code

        private System.Windows.Forms.Button dropDownButton;
        private System.Windows.Forms.TextBox textBoxLayout;
        private System.Windows.Forms.TextBox textBoxIntern;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button linkToButton;
    }
}
