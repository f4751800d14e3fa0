using System;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls
{
    /// <summary>
    /// Übungsdetails der Ausdauer-Module (Laktat, Herzfrequenz, Leistung, Distanz, Tempo);
    /// Basis der Übungsdetails der Module, die auf Ausdauer aufbauen (z.B. Spiel).
    /// </summary>
    public partial class ExerciseDetailControl : Trainingstimer.UI.Controls.Training.ExerciseDetailBaseControl
    {
        private BindingSource _externalBindingSource = null;

        public ExerciseDetailControl()
        {
            InitializeComponent();

            // Event handler to release external resources
            this.Disposed += new EventHandler(ExerciseDetailControl_Disposed);

            // The error provider of the base control validates the module's parameter.
            exerciseParameterErrorProvider.DataSource = exerciseParameterEntityBindingSource;
        }

        private void ExerciseDetailControl_Disposed(object sender, EventArgs e)
        {
            // Detach from the outside source, so it does not keep this control referenced.
            this.BindingSource = null;
        }

        /// <summary>
        /// External BindingSource: its current exercise parameter is shown.
        /// </summary>
        public override BindingSource BindingSource
        {
            get { return _externalBindingSource; }
            set
            {
                if (_externalBindingSource != null) _externalBindingSource.CurrentChanged -= _externalBindingSource_CurrentChanged;
                _externalBindingSource = value;
                if (_externalBindingSource != null)
                {
                    _externalBindingSource.CurrentChanged += _externalBindingSource_CurrentChanged;
                    _externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
                }
            }
        }

        private void _externalBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Both sources hold at most the one current item, the same instance.
            this.exerciseParameterEntityBindingSource.Clear();
            this.baseExerciseParameterEntityBindingSource.Clear();

            if (_externalBindingSource.Current != null)
            {
                exerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
                baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
            }
        }
    }
}
