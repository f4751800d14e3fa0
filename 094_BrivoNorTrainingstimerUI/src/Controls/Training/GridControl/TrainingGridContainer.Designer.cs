using System.ComponentModel;

using System.Windows.Forms;

using System.Drawing;

using System;

using System.Collections.Generic;

using BrivoNor.Trainingstimer.UI;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;

using BrivoNor.Trainingstimer.UI.Properties;

using BrivoNor.Trainingstimer.BusinessObjects.Custom;


namespace BrivoNor.Trainingstimer.UI.Controls.Training.GridControl
{
	public partial class TrainingGridContainer : UserControl
	{
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private BindingSource bindingSource1;
		private Panel mainpanel;
		private Panel insertpanel;
		private ContextMenuStrip saveExerciseAsTemplateContextMenuStrip;
		private ToolStripMenuItem saveExerciseAsTemplateToolStripMenuItem;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainpanel = new System.Windows.Forms.Panel();
			this.insertpanel = new System.Windows.Forms.Panel();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.saveExerciseAsTemplateContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.saveExerciseAsTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.saveExerciseAsTemplateContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainpanel
			// 
			this.mainpanel.AutoScroll = true;
			this.mainpanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainpanel.Location = new System.Drawing.Point(0, 0);
			this.mainpanel.Name = "mainpanel";
			this.mainpanel.Size = new System.Drawing.Size(536, 330);
			this.mainpanel.TabIndex = 1;
			// 
			// insertpanel
			// 
			this.insertpanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.insertpanel.Location = new System.Drawing.Point(0, 0);
			this.insertpanel.Name = "insertpanel";
			this.insertpanel.Size = new System.Drawing.Size(545, 3);
			this.insertpanel.TabIndex = 0;
			// 
			// saveExerciseAsTemplateContextMenuStrip
			// 
			this.saveExerciseAsTemplateContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveExerciseAsTemplateToolStripMenuItem});
			this.saveExerciseAsTemplateContextMenuStrip.Name = "saveExerciseAsTemplateContextMenuStrip";
			this.saveExerciseAsTemplateContextMenuStrip.Size = new System.Drawing.Size(210, 48);
			// 
			// saveExerciseAsTemplateToolStripMenuItem
			// 
			this.saveExerciseAsTemplateToolStripMenuItem.Image = global::BrivoNor.Trainingstimer.UI.Properties.Resources.save16;
			this.saveExerciseAsTemplateToolStripMenuItem.Name = "saveExerciseAsTemplateToolStripMenuItem";
			this.saveExerciseAsTemplateToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.saveExerciseAsTemplateToolStripMenuItem.Text = "Übung als Vorlage speichern";
			this.saveExerciseAsTemplateToolStripMenuItem.Click += new System.EventHandler(this.saveExerciseAsTemplateToolStripMenuItem_Click);
			// 
			// TrainingGridContainer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mainpanel);
			this.Controls.Add(this.insertpanel);
			this.Name = "TrainingGridContainer";
			this.Size = new System.Drawing.Size(536, 330);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.saveExerciseAsTemplateContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public bool AllowChangeExerciseOrder
		{
			get { return _allowChangeExerciseOrder; }
			set { _allowChangeExerciseOrder = value; }
		}


	}
}
