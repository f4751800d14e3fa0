using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.Installer.StartMenuGenerator
{
    /// <summary>
    /// Sub folders for the main folder <see cref="StartMenuGeneratorConfigurator"/>.
    /// </summary>
    public class FolderVO
    {
        /// <summary>
        /// Sub folders of this instance.
        /// </summary>
        private List<FolderVO> _folders = new List<FolderVO>();

        /// <summary>
        /// The folder name.
        /// </summary>
        private string _name = "";

        /// <summary>
        /// List of <see cref="ShortCutVO"/> instances referenced to this instance.
        /// </summary>
        private List<ShortCutVO> _shortCutLst = new List<ShortCutVO>();

        /// <summary>
        /// Get/Set sub folders of this instance.
        /// </summary>
        [XmlElement("Folder")]
        public List<FolderVO> Folders
        {
            // Nested Folder elements fill this list, so folder depth in the XML has no limit.
            get { return _folders; }
            set { _folders = value; }
        }

        /// <summary>
        /// Get/Set list of <see cref="ShortCutVO"/> instances referenced to this instance.
        /// </summary>
        [XmlElement("ShortCut")]
        public List<ShortCutVO> ShortCutLst
        {
            // Each entry's shortcut is written into this folder's own directory.
            get { return _shortCutLst; }
            set { _shortCutLst = value; }
        }

        /// <summary>
        /// Get/Set the folder name.
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            // Used directly as a directory name, so it must be a valid path segment.
            get { return _name; }
            set { _name = value; }
        }
    }
}
