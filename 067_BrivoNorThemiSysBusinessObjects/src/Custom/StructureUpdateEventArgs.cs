/*
 * Event data carrying an informational text. The parameterless constructor leaves InfoText null.
 */
using System;


namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    public class StructureUpdateEventArgs : EventArgs
    {
        private string _infoText;

        public string InfoText
        {
            get { return _infoText; }
            set { _infoText =value; }
        }
        
        public StructureUpdateEventArgs()
        {
            
        }

        public StructureUpdateEventArgs(string infoText)
        {
            InfoText = infoText;
        }
    }
}
