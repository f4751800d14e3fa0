using System;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Hilfsklasse die für das Prüfen von Lizenzeinschränkungen verwendet wird um zu gucken ob die Übung als
    /// trainer oder nur als Client ausgeführt wird
    /// </summary>
    public class TmpLizenceManager
    {
        /// <summary>
        /// Static, so one flag is shared by the whole process; it starts as true, meaning trainer
        /// mode until something sets it otherwise.
        /// </summary>
        private static Boolean _isTrainer = true;
        public static Boolean IsTrainer
        {
            get { return _isTrainer; }
            set { _isTrainer = value; }
        }
    }
}
