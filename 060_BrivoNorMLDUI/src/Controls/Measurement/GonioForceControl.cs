using BrivoNor.MLD.UI.Forms.Execution;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Mess-Control des isometrischen Tests: die Maximalkraft je Gelenkwinkel misst der
    /// FMaxIso-Algorithmus des Treibers.
    /// </summary>
    public class GonioForceControl : JumpControl
    {
        public GonioForceControl(TestExecutionForm testExecutionForm)
            : base(testExecutionForm)
        {
        }

        protected override AbstractJumpBaseAlgorithm usedAlgorithm
        {
            get { return DriverBootStrapper.Instance.DM.FMaxIsoAlgorithm; }
        }
    }
}
