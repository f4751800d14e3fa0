using System;

namespace BrivoNor.MLD.UI.Controls.Tab
{
    /// <summary>
    /// Ereignisdaten beim Aktivieren eines Untertabs (Parameter des Handlers im Trainingskalender).
    /// </summary>
    public class MldTabMinorActivatedEventArgs : EventArgs
    {
    }
}
