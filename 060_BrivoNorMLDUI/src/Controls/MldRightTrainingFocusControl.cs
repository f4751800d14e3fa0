namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Kachel Trainingsschwerpunkt: der Text des Schwerpunkts (FocusText); RedrawImage zeichnet
    /// die Kachel sofort neu.
    /// </summary>
    public class MldRightTrainingFocusControl : MldRightBaseControl
    {
        private string _focusText;

        public string FocusText
        {
            get { return _focusText; }
            set
            {
                _focusText = value;
                Invalidate();
            }
        }

        public void RedrawImage()
        {
            redrawImmediate();
        }
    }
}
