using System;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Wird geworfen, wenn eine Namenssuche mehr als eine Person liefert.
    /// </summary>
    public class PersonNotUniqueException : Exception
    {
        public PersonNotUniqueException(string msg)
            : base(msg)
        {
        }
    }
}
