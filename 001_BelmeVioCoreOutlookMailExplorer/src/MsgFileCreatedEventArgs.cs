/*
 * Carries an array of strings, passed to the constructor or set later through CreatedMsgFiles. It
 * stays null when the parameterless constructor is used.
 */
namespace BelmeVio.Core.OutlookMailExplorer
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
            this._createdMsgFiles = CreatedMsgFiles;
        }
    }

}
