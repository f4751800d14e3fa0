/*
 * Mirrors the current item of an outside BindingSource into two internal lists:
 * exerciseParameterEntityBindingSource, which feeds the combos, text boxes and track bar bound in
 * the designer, and the base control's baseExerciseParameterEntityBindingSource. Assigning the
 * BindingSource property moves the CurrentChanged subscription to the new source and copies its
 * current item at once. Every later change of the current item refreshes both lists the same way.
 * When the control is disposed, the property is set to null to drop the subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Controls {
    /// <summary>
    /// Implementierung des speziellen Übungsdetails für
    /// die Skiausbildungs-Anwendung.
    /// </summary>
    public partial class ExerciseDetailControl : Trainingstimer.UI.Controls.Training.ExerciseDetailBaseControl {

        //***************************************************************************
        // Felder
        private BindingSource _externalBindingSource = null;

        public ExerciseDetailControl() {
            InitializeComponent();

            // Eventhandler zum Freigeben externer Ressourcen registrieren
            this.Disposed += new EventHandler(ExerciseDetailControl_Disposed);

            // Das Basissteuerelement muss das ExerciseParameterEntityBindingSource enthalten,
            // damit die Validierung funktioniert
            exerciseParameterErrorProvider.DataSource = exerciseParameterEntityBindingSource;
        }

        private void ExerciseDetailControl_Disposed(object sender, EventArgs e) {
            this.BindingSource = null; // Ereignishandler entfernen (sonst bleibt dieses Steuerelement referenziert und der GC kann es nicht freigeben)
            if (_externalBindingSource != null) _externalBindingSource.Dispose();
        }

        /// <summary>
        /// Draws a solid gray border around the client area of whichever control raised Paint; a
        /// sender that is not a Control is ignored.
        /// </summary>
        private void drawControlBorder_Paint(object sender, PaintEventArgs e) {
            Control _thisControl = sender as Control;
            if (_thisControl != null) ControlPaint.DrawBorder(e.Graphics, _thisControl.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Externe BindingSource für dieses Steuerelement.
        /// </summary>
        public override BindingSource BindingSource {
            get {
                return _externalBindingSource;
            }
            set {
                // Unsubscribing from the previous source first stops it from updating this control
                // after it has been replaced.
                if (_externalBindingSource != null) _externalBindingSource.CurrentChanged -= _externalBindingSource_CurrentChanged;
                _externalBindingSource = value;
                if (_externalBindingSource != null) {
                    _externalBindingSource.CurrentChanged += _externalBindingSource_CurrentChanged;
                    // Calling the handler directly fills the internal lists with the new source's
                    // current item without waiting for its first change.
                    _externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
                }
            }
        }
        private void _externalBindingSource_CurrentChanged(object sender, EventArgs e) {
            // Clearing before adding keeps at most one item, the current one, in each list; with
            // no current item both stay empty.
            this.exerciseParameterEntityBindingSource.Clear();
            this.baseExerciseParameterEntityBindingSource.Clear();

            if (_externalBindingSource.Current != null) {
                exerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
                baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
            }
        }
    }
}
