/*
 * Lays out the default criterion row: a delete button, field and operator combo boxes bound to the
 * base binding sources, the fixed green bracket labels and a toggle for joining with the next
 * criterion. It fills in the base hooks, so the search control sits between the operator box and
 * the closing brackets, and added opening brackets push the combo boxes right.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

namespace BrivoNor.DynamicFilterSearch.UI
{
    /// <summary>
    /// this is the default usercontrol for one line of criterias
    /// </summary>
    public class DfsCriteriaLineDefault : DFSCriteriaLine
    {
        public DfsCriteriaLineDefault()
        {
            InitializeComponent();
        }

        public override bool IsLast
        {
            get
            {
                return base.IsLast;
            }
            set
            {
                base.IsLast = value;
                // Only the toggle is disabled; the criterion's And value stays as it was.
                logicRadioButton.Enabled = !value;
            }
        }

        protected override void setControlBounds(Control c)
        {
            // With the designer layout and no extra brackets the control starts at 320 + 10 = 330
            // and is 723 - 330 - 10 = 383 px wide; its height follows the 28 px toggle.
            c.Top = operandComboBox.Top;
            c.Left = operandComboBox.Right + 10;
            c.Width = leftOfLeftMostBracket - c.Left - 10;
            c.Height = logicRadioButton.Height;
        }

        private void logicRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means ODER, so And is stored as the inverse of Checked.
            if (logicRadioButton.Checked)
            {
                logicRadioButton.Text = "ODER";
            }
            else
            {
                logicRadioButton.Text = "UND";
            }
            DfsCriteria.And = ! logicRadioButton.Checked;

        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DfsCriteria.Remove();
        }

        protected override void moveLeftControls(int difference)
        {
            // The search control is not moved here because RefreshContents rebuilds it afterwards
            // from the operator box's new position.
            fieldComboBox.Left += difference;
            operandComboBox.Left += difference;
        }

        protected override void initialize()
        {
            base.initialize();
            // The handler is also called directly because CheckedChanged does not fire when
            // Checked stays false, as for a criterion with And true, so the text and And would not
            // be set up otherwise.
            logicRadioButton.Checked = !DfsCriteria.And;

            //initialize layout
            logicRadioButton_CheckedChanged(this, new EventArgs());
        }

        protected override IBracketLabel openingBracketsLabel
        {
            // These designer labels anchor the base bracket layout, and the base Load handler
            // attaches their clicks to add brackets.
            get { return lblOpeningNew; }
        }

        protected override IBracketLabel closingBracketsLabel
        {
            get { return lblClosingNew; }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblClosingNew = new BrivoNor.DynamicFilterSearch.UI.BracketLabel();
            this.lblOpeningNew = new BrivoNor.DynamicFilterSearch.UI.BracketLabel();
            this.logicRadioButton = new System.Windows.Forms.CheckBox();
            this.operandComboBox = new System.Windows.Forms.ComboBox();
            this.fieldComboBox = new System.Windows.Forms.ComboBox();
            this.deleteButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSFieldBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSOperatorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSCriteriaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClosingNew
            // 
            this.lblClosingNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClosingNew.BackColor = System.Drawing.Color.Transparent;
            this.lblClosingNew.Closing = true;
            this.lblClosingNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClosingNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingNew.ForeColor = System.Drawing.Color.Green;
            this.lblClosingNew.Location = new System.Drawing.Point(723, 8);
            this.lblClosingNew.Name = "lblClosingNew";
            this.lblClosingNew.NewBracket = true;
            this.lblClosingNew.Size = new System.Drawing.Size(9, 16);
            this.lblClosingNew.TabIndex = 20;
            // 
            // lblOpeningNew
            // 
            this.lblOpeningNew.BackColor = System.Drawing.Color.Transparent;
            this.lblOpeningNew.Closing = false;
            this.lblOpeningNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpeningNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningNew.ForeColor = System.Drawing.Color.Green;
            this.lblOpeningNew.Location = new System.Drawing.Point(33, 8);
            this.lblOpeningNew.Name = "lblOpeningNew";
            this.lblOpeningNew.NewBracket = true;
            this.lblOpeningNew.Size = new System.Drawing.Size(9, 16);
            this.lblOpeningNew.TabIndex = 21;
            // 
            // logicRadioButton
            // 
            this.logicRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logicRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.logicRadioButton.BackColor = System.Drawing.SystemColors.Info;
            this.logicRadioButton.Location = new System.Drawing.Point(738, 4);
            this.logicRadioButton.Name = "logicRadioButton";
            this.logicRadioButton.Size = new System.Drawing.Size(60, 28);
            this.logicRadioButton.TabIndex = 19;
            this.logicRadioButton.Text = "UND";
            this.logicRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.logicRadioButton.UseVisualStyleBackColor = false;
            this.logicRadioButton.CheckedChanged += new System.EventHandler(this.logicRadioButton_CheckedChanged);
            // 
            // operandComboBox
            // 
            this.operandComboBox.DataSource = this.iDFSOperatorBindingSource;
            this.operandComboBox.DisplayMember = "Title";
            this.operandComboBox.FormattingEnabled = true;
            this.operandComboBox.Location = new System.Drawing.Point(199, 5);
            this.operandComboBox.Name = "operandComboBox";
            this.operandComboBox.Size = new System.Drawing.Size(121, 21);
            this.operandComboBox.TabIndex = 18;
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.DataSource = this.iDFSFieldBindingSource;
            this.fieldComboBox.DisplayMember = "FieldTitle";
            this.fieldComboBox.FormattingEnabled = true;
            this.fieldComboBox.Location = new System.Drawing.Point(48, 5);
            this.fieldComboBox.Name = "fieldComboBox";
            this.fieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.fieldComboBox.TabIndex = 17;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(2, 2);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(25, 30);
            this.deleteButton.TabIndex = 16;
            this.deleteButton.Text = "x";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // DfsCriteriaLineDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblClosingNew);
            this.Controls.Add(this.lblOpeningNew);
            this.Controls.Add(this.logicRadioButton);
            this.Controls.Add(this.operandComboBox);
            this.Controls.Add(this.fieldComboBox);
            this.Controls.Add(this.deleteButton);
            this.Name = "DfsCriteriaLineDefault";
            ((System.ComponentModel.ISupportInitialize)(this.iDFSFieldBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSOperatorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSCriteriaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private BracketLabel lblClosingNew;
        private BracketLabel lblOpeningNew;
        private CheckBox logicRadioButton;
        private ComboBox operandComboBox;
        private ComboBox fieldComboBox;
        private Button deleteButton;

    }
}
