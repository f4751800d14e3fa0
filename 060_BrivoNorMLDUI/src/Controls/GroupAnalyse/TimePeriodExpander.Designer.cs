using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace BrivoNor.MLD.UI.Controls.GroupAnalyse
{
    partial class TimePeriodExpander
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
            this.fromUltraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.toUltraCalendarCombo2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableGroupBox)).BeginInit();
            this.expandableGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromUltraCalendarCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toUltraCalendarCombo2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.toUltraCalendarCombo2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.fromUltraCalendarCombo1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(199, 70);
            // 
            // expandableGroupBox
            // 
            this.expandableGroupBox.ExpandedSize = new System.Drawing.Size(201, 94);
            this.expandableGroupBox.Size = new System.Drawing.Size(201, 94);
            this.expandableGroupBox.Text = "Zeitperiode";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.WhiteSmoke;
            label1.Location = new System.Drawing.Point(3, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 31;
            label1.Text = "Von:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.WhiteSmoke;
            label2.Location = new System.Drawing.Point(3, 39);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(24, 13);
            label2.TabIndex = 33;
            label2.Text = "Bis:";
            // 
            // fromUltraCalendarCombo1
            // 
            this.fromUltraCalendarCombo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.fromUltraCalendarCombo1.DateButtons.Add(dateButton1);
            this.fromUltraCalendarCombo1.Location = new System.Drawing.Point(38, 9);
            this.fromUltraCalendarCombo1.Name = "fromUltraCalendarCombo1";
            this.fromUltraCalendarCombo1.NonAutoSizeHeight = 21;
            this.fromUltraCalendarCombo1.Size = new System.Drawing.Size(147, 21);
            this.fromUltraCalendarCombo1.TabIndex = 111;
            this.fromUltraCalendarCombo1.TextChanged += new System.EventHandler(this.fromUltraCalendarCombo1_TextChanged);
            // 
            // toUltraCalendarCombo2
            // 
            this.toUltraCalendarCombo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.toUltraCalendarCombo2.DateButtons.Add(dateButton2);
            this.toUltraCalendarCombo2.Location = new System.Drawing.Point(38, 36);
            this.toUltraCalendarCombo2.Name = "toUltraCalendarCombo2";
            this.toUltraCalendarCombo2.NonAutoSizeHeight = 21;
            this.toUltraCalendarCombo2.Size = new System.Drawing.Size(147, 21);
            this.toUltraCalendarCombo2.TabIndex = 112;
            this.toUltraCalendarCombo2.TextChanged += new System.EventHandler(this.toUltraCalendarCombo2_TextChanged);
            // 
            // TimePeriodExpander
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HeaderText = "Zeitperiode";
            this.IsChecked = true;
            this.Name = "TimePeriodExpander";
            this.Size = new System.Drawing.Size(201, 94);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableGroupBox)).EndInit();
            this.expandableGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fromUltraCalendarCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toUltraCalendarCombo2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo toUltraCalendarCombo2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo fromUltraCalendarCombo1;

    }
}
