/*
 * Holds a string array for a created-files event, given through the second constructor or the
 * setter; with the parameterless constructor it stays null until set.
 */
namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class MsgFileCreatedEventArgs
    {
        private string[] _createdMsgFiles = null;

        public string[] CreatedMsgFiles
        {
            get { return _createdMsgFiles; }
            set { _createdMsgFiles = value; }
        }

        public MsgFileCreatedEventArgs()
        { 
        
        }

        public MsgFileCreatedEventArgs(string[] CreatedMsgFiles)
        { 
            _createdMsgFiles = CreatedMsgFiles;
        }
    }
}
