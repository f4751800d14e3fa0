namespace BrivoNor.MLD.UI.Forms.Execution
{
    partial class TestExecutionForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.closeUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.saveUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.repeatUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.resetUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.bottomLinePanel = new System.Windows.Forms.Panel();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Black;
            this.bottomPanel.Controls.Add(this.closeUltraButton);
            this.bottomPanel.Controls.Add(this.saveUltraButton);
            this.bottomPanel.Controls.Add(this.repeatUltraButton);
            this.bottomPanel.Controls.Add(this.resetUltraButton);
            this.bottomPanel.Controls.Add(this.bottomLinePanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 591);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(947, 46);
            this.bottomPanel.TabIndex = 11;
            // 
            // closeUltraButton
            // 
            this.closeUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ForeColor = System.Drawing.Color.White;
            this.closeUltraButton.Appearance = appearance1;
            this.closeUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.closeUltraButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeUltraButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeUltraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeUltraButton.Location = new System.Drawing.Point(814, 11);
            this.closeUltraButton.Name = "closeUltraButton";
            this.closeUltraButton.ShowFocusRect = false;
            this.closeUltraButton.ShowOutline = false;
            this.closeUltraButton.Size = new System.Drawing.Size(123, 28);
            this.closeUltraButton.TabIndex = 4;
            this.closeUltraButton.Text = "Schließen";
            this.closeUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.closeUltraButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.closeUltraButton_MouseClick);
            // 
            // saveUltraButton
            // 
            this.saveUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ForeColor = System.Drawing.Color.White;
            this.saveUltraButton.Appearance = appearance2;
            this.saveUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.saveUltraButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveUltraButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveUltraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveUltraButton.Location = new System.Drawing.Point(685, 11);
            this.saveUltraButton.Name = "saveUltraButton";
            this.saveUltraButton.ShowFocusRect = false;
            this.saveUltraButton.ShowOutline = false;
            this.saveUltraButton.Size = new System.Drawing.Size(123, 28);
            this.saveUltraButton.TabIndex = 3;
            this.saveUltraButton.Text = "Übernehmen";
            this.saveUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.saveUltraButton.Visible = false;
            this.saveUltraButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.saveUltraButton_MouseClick);
            // 
            // repeatUltraButton
            // 
            appearance3.ForeColor = System.Drawing.Color.White;
            this.repeatUltraButton.Appearance = appearance3;
            this.repeatUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.repeatUltraButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.repeatUltraButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.repeatUltraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repeatUltraButton.Location = new System.Drawing.Point(139, 11);
            this.repeatUltraButton.Name = "repeatUltraButton";
            this.repeatUltraButton.ShowFocusRect = false;
            this.repeatUltraButton.ShowOutline = false;
            this.repeatUltraButton.Size = new System.Drawing.Size(123, 28);
            this.repeatUltraButton.TabIndex = 2;
            this.repeatUltraButton.Text = "Wiederholen";
            this.repeatUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.repeatUltraButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.repeatUltraButton_MouseClick);
            // 
            // resetUltraButton
            // 
            appearance4.ForeColor = System.Drawing.Color.White;
            this.resetUltraButton.Appearance = appearance4;
            this.resetUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.resetUltraButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resetUltraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetUltraButton.Location = new System.Drawing.Point(10, 11);
            this.resetUltraButton.Name = "resetUltraButton";
            this.resetUltraButton.ShowFocusRect = false;
            this.resetUltraButton.ShowOutline = false;
            this.resetUltraButton.Size = new System.Drawing.Size(123, 28);
            this.resetUltraButton.TabIndex = 1;
            this.resetUltraButton.Text = "Reset";
            this.resetUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.resetUltraButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.resetUltraButton_MouseClick);
            // 
            // bottomLinePanel
            // 
            this.bottomLinePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomLinePanel.BackColor = System.Drawing.Color.White;
            this.bottomLinePanel.Location = new System.Drawing.Point(10, 0);
            this.bottomLinePanel.Name = "bottomLinePanel";
            this.bottomLinePanel.Size = new System.Drawing.Size(927, 5);
            this.bottomLinePanel.TabIndex = 0;
            // 
            // TestExecutionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(947, 637);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "TestExecutionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.TestExecutionForm_Activated);
            this.Deactivate += new System.EventHandler(this.TestExecutionForm_Deactivate);
            this.Load += new System.EventHandler(this.TestExecutionForm_Load);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
