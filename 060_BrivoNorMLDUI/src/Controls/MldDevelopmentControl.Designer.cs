using System;
using BrivoNor.MLD.UI.Controls.Analyse;
using BrivoNor.MLD.UI.Controls.DevGraphBasics;
using BrivoNor.MLD.UI.Controls.LoadedJump;

namespace BrivoNor.MLD.UI.Controls
{
    partial class MldDevelopmentControl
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.generalSettingsExpander1 = new BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders.GeneralSettingsExpander();
            this.trtExpander = new BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders.TrtExpander();
            this.wellbeingRoundedCheckButton = new BrivoNor.MLD.UI.Controls.Analyse.RoundedCheckButton();
            this.injuryRiskRoundedCheckButton = new BrivoNor.MLD.UI.Controls.Analyse.RoundedCheckButton();
            this.fitnessExpander1 = new BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders.FitnessExpander();
            this.trtFilterLabel = new System.Windows.Forms.Label();
            this.mldLoadedJumpDevelopmentGraphControl1 = new BrivoNor.MLD.UI.Controls.DataGraph.MldDevelopmentGraphControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.generalSettingsExpander1);
            this.panel1.Controls.Add(this.trtExpander);
            this.panel1.Controls.Add(this.wellbeingRoundedCheckButton);
            this.panel1.Controls.Add(this.injuryRiskRoundedCheckButton);
            this.panel1.Controls.Add(this.fitnessExpander1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(816, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 496);
            this.panel1.TabIndex = 0;
            // 
            // generalSettingsExpander1
            // 
            this.generalSettingsExpander1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.generalSettingsExpander1.CurrentDate = System.DateTime.Today;
            this.generalSettingsExpander1.DevelopmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Linear;
            this.generalSettingsExpander1.HeaderText = "Allgemein";
            this.generalSettingsExpander1.IsChecked = true;
            this.generalSettingsExpander1.IsExpanded = true;
            this.generalSettingsExpander1.Location = new System.Drawing.Point(0, 3);
            this.generalSettingsExpander1.Name = "generalSettingsExpander1";
            this.generalSettingsExpander1.ShowCheckBox = false;
            this.generalSettingsExpander1.Size = new System.Drawing.Size(200, 214);
            this.generalSettingsExpander1.TabIndex = 5;
            this.generalSettingsExpander1.DevelopmentGraphXAxisScalingChanged += new System.EventHandler<System.EventArgs>(this.generalSettingsExpander1_DevelopmentGraphXAxisScalingChanged);
            this.generalSettingsExpander1.DateChanged += new System.EventHandler<System.Windows.Forms.DateRangeEventArgs>(this.fitnessExpander1_DateChanged);
            this.generalSettingsExpander1.SizeChanged += new System.EventHandler(this.generalSettingsExpander1_SizeChanged);
            // 
            // trtExpander
            // 
            this.trtExpander.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.trtExpander.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trtExpander.HeaderText = "Trainingsdaten";
            this.trtExpander.IsChecked = false;
            this.trtExpander.IsExpanded = false;
            this.trtExpander.Location = new System.Drawing.Point(0, 310);
            this.trtExpander.Name = "trtExpander";
            this.trtExpander.ShowCheckBox = true;
            this.trtExpander.Size = new System.Drawing.Size(200, 23);
            this.trtExpander.TabIndex = 4;
            this.trtExpander.FilterValueChanged += new System.EventHandler<System.EventArgs>(this.trtExpander_FilterValueChanged);
            this.trtExpander.CheckedChanged += new System.EventHandler<System.EventArgs>(this.trtExpander_CheckedChanged);
            this.trtExpander.ExpandedChanged += new System.EventHandler<System.EventArgs>(this.trtExpander_CheckedChanged);
            // 
            // wellbeingRoundedCheckButton
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.wellbeingRoundedCheckButton.Appearance = appearance1;
            this.wellbeingRoundedCheckButton.IsChecked = false;
            this.wellbeingRoundedCheckButton.Location = new System.Drawing.Point(0, 251);
            this.wellbeingRoundedCheckButton.Name = "wellbeingRoundedCheckButton";
            this.wellbeingRoundedCheckButton.Size = new System.Drawing.Size(200, 24);
            this.wellbeingRoundedCheckButton.TabIndex = 3;
            this.wellbeingRoundedCheckButton.Text = "Wohlbefinden";
            this.wellbeingRoundedCheckButton.UseAppStyling = false;
            this.wellbeingRoundedCheckButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.wellbeingRoundedCheckButton.Click += new System.EventHandler(this.wellbeingRoundedCheckButton_CheckedChanged);
            // 
            // injuryRiskRoundedCheckButton
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            this.injuryRiskRoundedCheckButton.Appearance = appearance2;
            this.injuryRiskRoundedCheckButton.IsChecked = false;
            this.injuryRiskRoundedCheckButton.Location = new System.Drawing.Point(0, 221);
            this.injuryRiskRoundedCheckButton.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.injuryRiskRoundedCheckButton.Name = "injuryRiskRoundedCheckButton";
            this.injuryRiskRoundedCheckButton.Size = new System.Drawing.Size(200, 24);
            this.injuryRiskRoundedCheckButton.TabIndex = 2;
            this.injuryRiskRoundedCheckButton.Text = "Verletzungsrisiko";
            this.injuryRiskRoundedCheckButton.UseAppStyling = false;
            this.injuryRiskRoundedCheckButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.injuryRiskRoundedCheckButton.Click += new System.EventHandler(this.injuryRiskRoundedCheckButton_CheckedChanged);
            // 
            // fitnessExpander1
            // 
            this.fitnessExpander1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fitnessExpander1.ChangedFilterParameter = null;
            this.fitnessExpander1.HeaderText = "Fitness";
            this.fitnessExpander1.IsChecked = true;
            this.fitnessExpander1.IsExpanded = false;
            this.fitnessExpander1.LoadLevels = null;
            this.fitnessExpander1.Location = new System.Drawing.Point(0, 281);
            this.fitnessExpander1.Name = "fitnessExpander1";
            this.fitnessExpander1.Parameters = null;
            this.fitnessExpander1.PerformanceFilter = null;
            this.fitnessExpander1.ShowCheckBox = true;
            this.fitnessExpander1.Size = new System.Drawing.Size(200, 23);
            this.fitnessExpander1.TabIndex = 1;
            this.fitnessExpander1.TestSuites = null;
            this.fitnessExpander1.FilterSettingsChanged += new System.EventHandler<System.EventArgs>(this.fitnessExpander1_FilterSettingsChanged);
            this.fitnessExpander1.CheckedChanged += new System.EventHandler<System.EventArgs>(this.fitnessExpander1_CheckedChanged);
            this.fitnessExpander1.ExpandedChanged += new System.EventHandler<System.EventArgs>(this.fitnessExpander1_ExpandedChanged);
            this.fitnessExpander1.SizeChanged += new System.EventHandler(this.fitnessExpander1_SizeChanged);
            // 
            // trtFilterLabel
            // 
            this.trtFilterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trtFilterLabel.BackColor = System.Drawing.Color.White;
            this.trtFilterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trtFilterLabel.Location = new System.Drawing.Point(329, 17);
            this.trtFilterLabel.Name = "trtFilterLabel";
            this.trtFilterLabel.Size = new System.Drawing.Size(433, 32);
            this.trtFilterLabel.TabIndex = 2;
            this.trtFilterLabel.Text = "label1";
            // 
            // mldLoadedJumpDevelopmentGraphControl1
            // 
            this.mldLoadedJumpDevelopmentGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mldLoadedJumpDevelopmentGraphControl1.Location = new System.Drawing.Point(3, 15);
            this.mldLoadedJumpDevelopmentGraphControl1.Name = "mldLoadedJumpDevelopmentGraphControl1";
            this.mldLoadedJumpDevelopmentGraphControl1.Size = new System.Drawing.Size(807, 478);
            this.mldLoadedJumpDevelopmentGraphControl1.TabIndex = 1;
            // 
            // MldDevelopmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trtFilterLabel);
            this.Controls.Add(this.mldLoadedJumpDevelopmentGraphControl1);
            this.Controls.Add(this.panel1);
            this.Name = "MldDevelopmentControl";
            this.Size = new System.Drawing.Size(1016, 496);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private BrivoNor.MLD.UI.Controls.Analyse.RoundedCheckButton wellbeingRoundedCheckButton;
        private BrivoNor.MLD.UI.Controls.Analyse.RoundedCheckButton injuryRiskRoundedCheckButton;
        private BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders.FitnessExpander fitnessExpander1;
        private BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders.TrtExpander trtExpander;
        private BrivoNor.MLD.UI.Controls.DataGraph.MldDevelopmentGraphControl mldLoadedJumpDevelopmentGraphControl1;
        private BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders.GeneralSettingsExpander generalSettingsExpander1;
        private System.Windows.Forms.Label trtFilterLabel;
    }
}
