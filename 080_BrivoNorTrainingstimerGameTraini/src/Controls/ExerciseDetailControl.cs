/*
 * Reuses the endurance exercise detail control for game training and only rearranges what it
 * inherits. The lactate and heart-rate sliders and their text boxes sit at the top in tab order 1
 * to 8, and the description box follows at tab 9. The speed, distance and power sliders, plus the
 * distance box and its label, are hidden.
 */
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using BrivoNor.UIFramework;
using BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.GameTrainingUI.Controls
{
    public class ExerciseDetailControl : EnduranceTrainingUI.Controls.ExerciseDetailControl
    {
        /// <summary>
        /// The base constructor has already built the inherited controls, so InitializeComponent
        /// here can move, re-tab and hide them.
        /// </summary>
        public ExerciseDetailControl()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.speedUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeartRateUltraTrackBarEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeartRateUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lactateUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHeartRateUltraTrackBarEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lactateTextBox
            // 
            this.lactateTextBox.Location = new System.Drawing.Point(174, 46);
            this.lactateTextBox.TabIndex = 2;
            // 
            // powerTextBox
            // 
            this.powerTextBox.Location = new System.Drawing.Point(167, 257);
            // 
            // distanceTextBox
            // 
            this.distanceTextBox.Location = new System.Drawing.Point(167, 286);
            this.distanceTextBox.Visible = false;
            // 
            // speedUltraTrackBarEx
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.speedUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.speedUltraTrackBarEx.Location = new System.Drawing.Point(48, 312);
            this.speedUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.speedUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.speedUltraTrackBarEx.Visible = false;
            // 
            // minHeartRateUltraTrackBarEx1
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.minHeartRateUltraTrackBarEx1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.minHeartRateUltraTrackBarEx1.Location = new System.Drawing.Point(48, 74);
            this.minHeartRateUltraTrackBarEx1.MinValue = 0;
            this.minHeartRateUltraTrackBarEx1.TabIndex = 3;
            this.minHeartRateUltraTrackBarEx1.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.minHeartRateUltraTrackBarEx1.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // maxHeartRateUltraTrackBarEx
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.maxHeartRateUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maxHeartRateUltraTrackBarEx.Location = new System.Drawing.Point(48, 125);
            this.maxHeartRateUltraTrackBarEx.MinValue = 0;
            this.maxHeartRateUltraTrackBarEx.TabIndex = 7;
            this.maxHeartRateUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.maxHeartRateUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 77);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 128);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 311);
            // 
            // heartRateMinTextBox
            // 
            this.heartRateMinTextBox.Location = new System.Drawing.Point(174, 74);
            this.heartRateMinTextBox.TabIndex = 4;
            // 
            // heartRateMaxTextBox
            // 
            this.heartRateMaxTextBox.Location = new System.Drawing.Point(174, 125);
            this.heartRateMaxTextBox.TabIndex = 8;
            // 
            // speedTextBox
            // 
            this.speedTextBox.Location = new System.Drawing.Point(167, 312);
            // 
            // lactateUltraTrackBarEx
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.lactateUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lactateUltraTrackBarEx.Location = new System.Drawing.Point(48, 46);
            this.lactateUltraTrackBarEx.TabIndex = 1;
            this.lactateUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.lactateUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // distanceUltraTrackBarEx
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.distanceUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.distanceUltraTrackBarEx.Location = new System.Drawing.Point(48, 286);
            this.distanceUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.distanceUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.distanceUltraTrackBarEx.Visible = false;
            // 
            // powerUltraTrackBarEx
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.powerUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.powerUltraTrackBarEx.Location = new System.Drawing.Point(48, 260);
            this.powerUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.powerUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.powerUltraTrackBarEx.Visible = false;
            // 
            // lactateLabel
            // 
            this.lactateLabel.Location = new System.Drawing.Point(5, 49);
            // 
            // powerLabel
            // 
            this.powerLabel.Location = new System.Drawing.Point(5, 261);
            // 
            // distanceLabel
            // 
            this.distanceLabel.Location = new System.Drawing.Point(5, 285);
            this.distanceLabel.Visible = false;
            // 
            // heartRateAvgTextBox
            // 
            this.heartRateAvgTextBox.Location = new System.Drawing.Point(174, 99);
            this.heartRateAvgTextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(206, 260);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 286);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(207, 312);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(212, 46);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(210, 74);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(210, 99);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(210, 125);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 102);
            // 
            // avgHeartRateUltraTrackBarEx1
            // 
            this.exerciseParameterErrorProvider.SetIconAlignment(this.avgHeartRateUltraTrackBarEx1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.avgHeartRateUltraTrackBarEx1.Location = new System.Drawing.Point(48, 97);
            this.avgHeartRateUltraTrackBarEx1.MinValue = 0;
            this.avgHeartRateUltraTrackBarEx1.TabIndex = 5;
            this.avgHeartRateUltraTrackBarEx1.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.avgHeartRateUltraTrackBarEx1.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(5, 153);
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 98);
            this.descriptionTextBox.TabIndex = 9;
            // 
            // ExerciseDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ExerciseDetailControl";
            ((System.ComponentModel.ISupportInitialize)(this.speedUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeartRateUltraTrackBarEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeartRateUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lactateUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHeartRateUltraTrackBarEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
