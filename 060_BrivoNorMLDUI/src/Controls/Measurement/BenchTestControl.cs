/*
 * A bench-test variant of the jump measurement screen. It hides the reference, advice, export,
 * comparison and angle UI, and it draws on the driver's bench-test algorithm. After the weight is
 * measured, it hands the current action's BenchTestType to that algorithm. It shows only the
 * weight measured on top of the stored test weight.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Forms.Execution;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    public class BenchTestControl : JumpControl
    {
        public BenchTestControl()
        {
            InitializeComponent();
        }

        protected override void setControlState(CommonMeasureControlStateEnum value)
        {
            // The base handling runs first. This method only adds the "ruhig liegen" prompt for
            // the two active states. Every other state keeps whatever the base set.
            base.setControlState(value);
            switch (value)
            {
                case CommonMeasureControlStateEnum.Initial:
                    break;

                case CommonMeasureControlStateEnum.ActionStarted:
                    this.setMeasureRobotControl1TextIfLightIsOn(LocalizationManager.Instance.Translate("ruhig liegen"));
                    this.setMeasureRobotControl1TextIfLightIsOff(LocalizationManager.Instance.Translate("ruhig liegen"));
                    break;

                case CommonMeasureControlStateEnum.InitialTestDone:
                    this.setMeasureRobotControl1TextIfLightIsOn(LocalizationManager.Instance.Translate("ruhig liegen"));
                    this.setMeasureRobotControl1TextIfLightIsOff(LocalizationManager.Instance.Translate("ruhig liegen"));
                    break;

                case CommonMeasureControlStateEnum.InvalidLoad:
                    break;

                case CommonMeasureControlStateEnum.TestCompleted:
                    break;

                case CommonMeasureControlStateEnum.Jumped:
                    break;
            }
        }

        public BenchTestControl(TestExecutionForm testExecutionForm)
            : base(testExecutionForm)
        {
            // Hiding must come after InitializeComponent, because the controls only exist from
            // that point. The parameterless constructor skips this step.
            InitializeComponent();
            this.setVisibilityOfObjects();
        }

        private void setVisibilityOfObjects()
        {
            this.setReferenceButton.Visible = false;
            this.advicesPanel.Visible = false;
            this.mldGraphContainerControl1.exportUltraButton.Visible = false;
            this.mldGraphContainerControl1.configUltraButton.Visible = false;
            this.mldGraphContainerControl1.showReferenceGraphCheckBox.Visible = false;
            this.parameterCompareControl1.Visible = false;
            this.executedLabel.Visible = false;
            this.executedExecutionTypeTextControl.Visible = false;
            this.mldAngleControl1.Visible = false;
        }

        protected override GraphConfig getGraphConfig()
        {
            GraphConfig result = base.getGraphConfig();
            // The title is left empty, while the rest of the base configuration stays as it is.
            result.graphTitle = "";

            return result;
        }

        protected override int getMaxLoadValue()
        {
            return 100;
        }

        protected override void doInitsAndStartupsAfterWeightMeasured()
        {
            // If the driver's algorithm is not a BenchTestAlgorithm, the type assignment is
            // skipped and only the base startup runs.
            BenchTestAlgorithm alg = this.usedAlgorithm as BenchTestAlgorithm;
            if (alg != null)
            {
                // If the current action is not an ExecutedActionEntityBase, the as cast yields
                // null and this line throws. The type is set before the base call, so the startup
                // steps in the base already see the bench-test type.
                alg.BenchTestType = ( this.CurrentExecutedActionObj as ExecutedActionEntityBase ).ActionObj.BenchTestType;
            }

            base.doInitsAndStartupsAfterWeightMeasured();
        }

        protected override AbstractJumpBaseAlgorithm usedAlgorithm
        {
            get { return DriverBootStrapper.Instance.DM.BenchTestAlgorithm; }
        }

        protected override void setWeightControlValue()
        {
            // The measured value is divided by 9.81, standard gravity, so a reading of 1275.3
            // becomes 130.
            double weight = DriverBootStrapper.Instance.DM.Gewichtmess.GewichtMessResult.Weight/9.81;
            bool success = false;
            if (this.CurrentExecutedActionObj.TestExecutedObj.Weight.HasValue)
            {
                // With 130 measured and a stored test weight of 80, the control shows 50. If no
                // weight is stored, or the difference is zero or negative, the success flag stays
                // false and the control shows 0.
                double newWeight = weight - (double)this.CurrentExecutedActionObj.TestExecutedObj.Weight;
                if (newWeight > 0)
                {
                    this.mldBodyWeightControl1.CurrentWeight = (float)newWeight;
                    success = true;
                }
            }
            if (!success)
            {
                this.mldBodyWeightControl1.CurrentWeight = 0;
            }
        }

        #region "Component Designer generated code "

        /// <summary>
        /// The designer container is released only on explicit disposal, and only when it exists.
        /// The base then disposes the controls it inherited.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only scaling and the name are set here. The suspend and BeginInit calls wrap controls
        /// created by the base class so that their layout is applied in a single pass at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.measurementPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadTablePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.executedActionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceExecutedActionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bestExecutedActionEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BenchTestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BenchTestControl";
            this.measurementPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadTablePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.executedActionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceExecutedActionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bestExecutedActionEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
