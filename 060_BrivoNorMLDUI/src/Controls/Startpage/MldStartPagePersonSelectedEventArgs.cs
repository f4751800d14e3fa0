using System;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Startpage
{
    /// <summary>
    /// Die Person, deren Kachel auf der Startseite angeklickt wurde.
    /// </summary>
    public class MldStartPagePersonSelectedEventArgs : EventArgs
    {
        public MldStartPagePersonSelectedEventArgs(PersonEntity personEntity)
        {
            PersonEntity = personEntity;
        }

        public PersonEntity PersonEntity { get; private set; }
    }
}
