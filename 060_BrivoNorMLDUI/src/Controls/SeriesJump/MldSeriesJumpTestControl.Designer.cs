namespace BrivoNor.MLD.UI.Controls.SeriesJump
{
    partial class MldSeriesJumpTestControl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.devGraphUltraCalendarCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // devGraphUltraCalendarCombo
            // 
            this.devGraphUltraCalendarCombo.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // MldSeriesJumpTestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MldSeriesJumpTestControl";
            ((System.ComponentModel.ISupportInitialize)(this.devGraphUltraCalendarCombo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
