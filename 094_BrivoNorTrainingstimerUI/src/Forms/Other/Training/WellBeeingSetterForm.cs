/*
 * Implements a borderless popup for picking a well-being state. The constructor seeds the embedded
 * calendar control with a state ID. ShowDialog moves the mouse cursor relative to that control's
 * indicator, then shows the form modally. A mouse release on the control closes it with OK, after
 * which the caller reads WellBeingStateID.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    public partial class WellBeeingSetterForm : Form
    {
        #region public WellBeeingSetterForm(int? wellBeingStateID)
        
        public WellBeeingSetterForm(int? wellBeingStateID)
        {
            this.InitializeComponent();

            this.ShowInTaskbar = false;
            this.BackColor = Color.Silver;
            this.StartPosition = FormStartPosition.Manual;

            // A null ID falls back to 50, which is passed on as the starting value.
            this.calendarWellBeingSetterControl1.SetCurrentPercentageOverCurrentWellBeingState(wellBeingStateID ?? 50);
        }

        #endregion public WellBeeingSetterForm(int? wellBeingStateID)

        #region public int WellBeingStateID { get; }

        public int WellBeingStateID
        {
            // Read after the dialog closes; it reflects what the control holds then, not the
            // constructor argument.
            get { return this.calendarWellBeingSetterControl1.CurrentWellBeingStateID; }
        }

        #endregion public int WellBeingStateID { get; }

        #region private void calendarWellBeingSetterControl1_MouseUp(object sender, MouseEventArgs e)

        private void calendarWellBeingSetterControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release counts; DialogResult is set before Close so ShowDialog returns
            // OK.
            this.DialogResult = DialogResult.OK;
            this.Cursor = Cursors.Default;
            this.Close();
        }

        #endregion private void calendarWellBeingSetterControl1_MouseUp(object sender, MouseEventArgs e)

        #region new public DialogResult ShowDialog()

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        new public DialogResult ShowDialog()
        {
            Point localPoint = this.calendarWellBeingSetterControl1.GetIndicatorLocation(this.calendarWellBeingSetterControl1.CurrentPercentage);
            // Shifts the cursor by the indicator's offset, less half the form width, plus 12
            // pixels down; e.g. with Width 200 and indicator at (80, 20) the cursor moves 20 left
            // and 32 down.
            Cursor.Position = new Point(
                Cursor.Position.X + localPoint.X - this.Width/2,
                Cursor.Position.Y + localPoint.Y + 12);

            return base.ShowDialog();
        }

        #endregion new public DialogResult ShowDialog()
    }
}
