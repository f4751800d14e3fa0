namespace BrivoNor.Win.IBOFListControlsInfragistics
{
	partial class DataBoundCheckedListBox
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.innerCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// innerCheckedListBox
			// 
			this.innerCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.innerCheckedListBox.FormattingEnabled = true;
			this.innerCheckedListBox.Location = new System.Drawing.Point(0, 0);
			this.innerCheckedListBox.Name = "innerCheckedListBox";
			this.innerCheckedListBox.Size = new System.Drawing.Size(216, 304);
			this.innerCheckedListBox.TabIndex = 0;
			this.innerCheckedListBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.innerCheckedListBox_MouseClick);
			this.innerCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.innerCheckedListBox_SelectedIndexChanged);
			// 
			// DataBoundCheckedListBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.innerCheckedListBox);
			this.Name = "DataBoundCheckedListBox";
			this.Size = new System.Drawing.Size(216, 307);
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.CheckedListBox innerCheckedListBox;
		private System.Windows.Forms.BindingSource listBindingSource;
	}
}
