/*
 * Pairs a fully qualified path with a flag saying whether it names a file or a directory, and
 * exposes a short name derived from that path.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    public enum FileSystemEntryType : int
    {
        File,
        Directory
    }


    public class FileSystemEntry
    {
        #region Fields

        FileSystemEntryType fileSystemEntryType;
        string fullyQualifiedName = "";

        #endregion //Fields

        #region Constructor

        public FileSystemEntry(
            FileSystemEntryType fileSystemEntryType,
            string fullyQualifiedName)
        {
            this.fileSystemEntryType = fileSystemEntryType;
            this.fullyQualifiedName = fullyQualifiedName;
        }

        #endregion //Constructor

        public override string ToString()
        {
            return Name;
        }

        public FileSystemEntryType EntryType
        {
            get
            {
                return fileSystemEntryType;
            }
        }

        public string FullName
        {
            get
            {
                return fullyQualifiedName;
            }
        }

        public string Name
        {
            get
            {
                // Computed on every read by FileSystemUtilities.RemovePath from the stored full
                // name, not cached. ToString returns this value, so lists show the short name.
                return FileSystemUtilities.RemovePath(fullyQualifiedName);
            }
        }





    }

}
