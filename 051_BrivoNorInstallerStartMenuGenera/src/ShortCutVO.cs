namespace BrivoNor.Installer.StartMenuGenerator
{
    /// <summary>
    /// All the information that is needed to create a shortcut icon.
    /// </summary>
    public class ShortCutVO
    {
        /// <summary>
        /// Holds the target path of the shortcutted application.
        /// </summary>
        private string _targetPath = "";
        /// <summary>
        /// Holds the path of the icon of the shortcut icon.
        /// </summary>
        private string _iconLocation = "";
        /// <summary>
        /// Holds the name of the shortcut visible in the Start Menu.
        /// </summary>
        private string _shortCutTitle = "";
        /// <summary>
        /// Holds the description of the shortcut, visible when the mouse pointer 
        /// hovers over it.
        /// </summary>
        private string _shortCutDescription = "";

        /// <summary>
        /// Get/Set the target path of the shortcutted application.
        /// </summary>
        public string TargetPath
        {
            get
            {
                // An empty string here means the shortcut is not written at all, because the
                // caller's test for a non-empty combined path only fails when both this and the
                // install directory are empty.
                return _targetPath;
            }

            set
            {
                _targetPath = value;
            }
        }

        /// <summary>
        /// Get/Set the name of the shortcut visible in the Start Menu.
        /// </summary>
        public string ShortCutTitle
        {
            get
            {
                // Install takes the five-argument overload, which passes this title on, only when
                // the title and description are both non-empty; otherwise the title is built from
                // the target's file name.
                return _shortCutTitle;
            }

            set
            {
                _shortCutTitle = value;
            }
        }

        /// <summary>
        /// Get/Set the description of the shortcut, visible when the mouse pointer 
        /// hovers over it.
        /// </summary>
        public string ShortCutDescription
        {
            get
            {
                // Install takes the overload that writes this description only when the title, the
                // description and the icon location are all non-empty.
                return _shortCutDescription;
            }

            set
            {
                _shortCutDescription = value;
            }
        }

        /// <summary>
        /// Get/Set the path of the icon for the shortcut.
        /// </summary>
        public string IconLocation
        {
            get
            {
                // When empty, the shortcut takes its icon from the target path instead.
                return _iconLocation;
            }

            set
            {
                _iconLocation = value;
            }
        }

    }
}
