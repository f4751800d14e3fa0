using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using BrivoNor.Utils.Logger;
using IWshRuntimeLibrary;
using BrivoNor.Installer.InstallDir;

namespace BrivoNor.Installer.StartMenuGenerator
{
    /// <summary>
    /// Class that configures the <see cref="StartMenuGenerator"/> class.
    /// </summary>
    public class StartMenuGeneratorConfigurator : AbstractInstallTokenConfiguration
    {
        /// <summary>
        /// Defines if the folders should be referenced in the 
        /// Start Menu folder for the active user or for all
        /// users.
        /// </summary>
        private bool _onlyForActiveUser;

        /// <summary>
        /// Project name, used as root folders in the Start 
        /// Menu folder.
        /// </summary>
        private string _name = "";
        
        /// <summary>
        /// Contains all sub folders, that should be created
        /// in the project folder.
        /// </summary>
        private List<FolderVO> _folders = new List<FolderVO>();

        /// <summary>
        /// Contains all the <see cref="ShortCutVO"/> in the
        /// project folder.
        /// </summary>
        private List<ShortCutVO> _shortCuts = new List<ShortCutVO>();

        /// <summary>
        /// Contains the <see cref="InstallDirConfigurator"/> and all the information
        /// about the installtion directory of the current product.
        /// </summary>
        private InstallDirConfigurator _installDirConfigurator;

        /// <summary>
        /// The directory where the product was installed in.
        /// </summary>
        private string _installDir = "";

        /// <summary>
        /// If not null or empty, a .url file is created in the Project folder.
        /// </summary>
        private string _OpenApplicationLinkFileName = "";

        /// <summary>
        /// The URL for the .url file.
        /// </summary>
        private string _openApplicationURL = "";

        /// <summary>
        /// If there is an Icon file to include in the .url file of the application.
        /// </summary>
        private string _openApplicationLinkFileIconPath = "";

        /// <summary>
        /// If not null or empty, a subfolder is created in the StartMenu folder
        /// of the user selected in the configuration tag <see cref="OnlyForActiveUser"/>,
        /// so the .url file is created in the corresponding StartMenu folder.
        /// </summary>
        private string _openApplicationDirectory = "";

        /// <summary>
        /// Defines the InstallTokenName of a <see cref="StartMenuGeneratorInstallToken"/>.
        /// See property <see cref="InstallTokenName"/>
        /// </summary>
        private string _installTokenName = "Creating Start Menu Shortcuts";

        /// <summary>
        /// Defines the UninstallTokenName of a <see cref="StartMenuGeneratorInstallToken"/>.
        /// See the property <see cref="UninstallTokenName"/>.
        /// </summary>
        private string _uninstallTokenName = "Deleting Start Menu Shortcuts";

        /// <summary>
        /// Defines the progress text shown during installation.
        /// See the property <see cref="InstallProgressText"/>
        /// </summary>
        private string _installProgressText = "Creating Start Menu Shortcuts...";

        /// <summary>
        /// Defines the progress text shown during deinstallation.
        /// See the property <see cref="UnInstallProgressText"/>.
        /// </summary>
        private string _unInstallProgressText = "Deleting Start Menu Shortcuts...";
              
        /// <summary>
        /// Standard Constructor.
        /// </summary>
        public StartMenuGeneratorConfigurator() : this(new TextLogger())
        {
          
        }

        /// <summary>
        /// Obtains the text that informs about the progress of the installation. 
        /// </summary>
        public string UnInstallProgressText
        {
            get { return _unInstallProgressText; }
            set { _unInstallProgressText = value; }
        }

        /// <summary>
        /// Obtains the text that informs about the progress of the installation. 
        /// </summary>
        public string InstallProgressText
        {
            get { return _installProgressText; }
            set { _installProgressText = value; }
        }

        /// <summary>
        /// Gets/Sets the unique token name to identify the token in deinstallation.
        /// </summary>
        public string UninstallTokenName
        {
            get { return _uninstallTokenName; }
            set { _uninstallTokenName = value; }
        }

        /// <summary>
        /// Gets/Sets the unique token name to identify the token in installation.
        /// </summary>
        public string InstallTokenName
        {
            get { return _installTokenName; }
            set { _installTokenName = value; }
        }

        /// <summary>
        /// Gets/Sets the installation path of the product.
        /// </summary>
        public string InstallDir
        {
            get { return _installDir; }
            set { _installDir = value; }
        }

        /// <summary>
        /// If not null or empty, a subfolder is created in the StartMenu folder
        /// of the user selected in the configuration tag <see cref="OnlyForActiveUser"/>,
        /// so the .url file is created in the corresponding StartMenu folder.
        /// </summary>
        public string OpenApplicationDirectory
        {
            get { return _openApplicationDirectory; }
            set { _openApplicationDirectory = value; }
        }

        /// <summary>
        /// If there is an Icon file to include in the .url file of the application.
        /// </summary>
        public string OpenApplicationLinkFileIconPath
        {
            get { return _openApplicationLinkFileIconPath; }
            set { _openApplicationLinkFileIconPath = value; }
        }
        
        /// <summary>
        /// If not null or empty, a .url file is created in the Project folder.
        /// </summary>
        public string OpenApplicationLinkFileName
        {
            get { return _OpenApplicationLinkFileName; }
            set { _OpenApplicationLinkFileName = value; }
        }

        /// <summary>
        /// The URL for the .url file.
        /// </summary>
        [XmlIgnore]
        public string OpenApplicationURL
        {
            get { return _openApplicationURL; }
            set { _openApplicationURL = value; }
        }

        /// <summary>
        /// Contains the <see cref="InstallDirConfigurator"/> and all the information
        /// about the installtion directory of the current product.
        /// </summary>
        [XmlIgnore]
        public InstallDirConfigurator InstallDirConfigurator
        {
            get { return _installDirConfigurator; }
            set { _installDirConfigurator = value; }
        }
        
        /// <summary>
        /// Contains all the <see cref="ShortCutVO"/> in the
        /// project folder.
        /// </summary>
        [XmlElement("ShortCut")]
        public List<ShortCutVO> ShortCuts
        {
            get { return _shortCuts; }
            set { _shortCuts = value; }
        }

        /// <summary>
        /// Defines if the folders should be referenced in the 
        /// Start Menu folder for the active user or for all
        /// users.
        /// </summary>
        [XmlAttribute]
        public bool OnlyForActiveUser
        {
            get { return _onlyForActiveUser; }
            set { _onlyForActiveUser = value; }
        }

        /// <summary>
        /// Project name, used as root folders in the Start 
        /// Menu folder.
        /// </summary>
        [XmlAttribute()]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
            
        /// <summary>
        /// Contains all sub folders, that should be created
        /// in the project folder.
        /// </summary>
        [XmlElement("Folder")]
        public List<FolderVO> Folders
        {
            get { return _folders; }
            set { _folders = value; }
        }
        
        /// <summary>
        /// Standard Constructor.
        /// </summary>
        /// <param name="iLogger">
        /// A <see cref="ILogger"/> implementation.       
        /// </param>
        public StartMenuGeneratorConfigurator(ILogger iLogger)
            : base(iLogger)
        {

        }

        /// <summary>
        /// The method creates a shortcut for the file that is delivered as <see cref="targetPath"/>
        /// in the folder that is delivered as <see cref="folderPath"/>. An accosiated Icon is taken from
        /// the targetPath file if it is an executable, or - if it is not - an icon for this should be in 
        /// the folder of the file referenced in targetPath. If none is set, no icon is displayed for a
        /// shortcut.
        /// </summary>
        /// <param name="folderPath">
        /// Absolute path to the folder, where the shortcut is created in.
        /// </param>
        /// <param name="targetPath">
        /// Absolute path to the file, the shortcut should reference.
        /// This should be a executable.         
        /// </param>
        public void CreateShortCutInFolder(string folderPath, string targetPath)
        {

            // Example: a target of docs\ReleaseNotes.html gives a title of ReleaseNotes.lnk.
            string shortCutTitle = Path.GetFileNameWithoutExtension(targetPath) + ".lnk";

            // The target path is reused as the hover text and as the icon source when no separate
            // values are configured.
            string shortCutDescription = targetPath;
            string iconLocation = targetPath;

            CreateShortCutInFolder(folderPath, targetPath, shortCutTitle,
                shortCutDescription, iconLocation);

        }

        /// <summary>
        /// The method creates a shortcut for the file that is delivered as <see cref="targetPath"/>
        /// in the folder that is delivered as <see cref="folderPath"/>. An accosiated Icon is taken from
        /// the targetPath file if it is an executable, or - if it is not - an icon for this should be in 
        /// the folder of the file referenced in targetPath. If none is set, no icon is displayed for a
        /// shortcut.
        /// </summary>
        /// <param name="folderPath">
        /// Absolute path to the folder, where the shortcut is created in.
        /// </param>
        /// <param name="targetPath">
        /// Absolute path to the file, the shortcut should reference.
        /// This should be a executable.         
        /// </param>
        /// <param name="shortCutTitle">
        /// The name, that should be used as filename for the shortcutted file.
        /// </param>
        public void CreateShortCutInFolder(string folderPath,
            string targetPath, string shortCutTitle)
        {
            // Same defaults as the two-argument overload, but the given title is kept.
            string shortCutDescription = targetPath;
            string iconLocation = targetPath;


            CreateShortCutInFolder(folderPath, targetPath, shortCutTitle,
                shortCutDescription, iconLocation);
        }

        /// <summary>
        /// Returns the absolute path of a file if the given path is relative or 
        /// the absolute path was already set.
        /// </summary>
        /// <param name="fileName">
        /// The path to the file which shell be checked, if it has an absolute path.
        /// </param>
        /// <param name="folder">
        /// The folder to look for relative shortcuts.
        /// </param>
        /// <returns>
        /// The absolute path of the file, or an empty string if it wasn't found.
        /// </returns>
        public string getAbsoluteFilePath(string fileName, DirectoryInfo folder)
        {
            // Subfolders are searched before this folder's own files, so a deeper match with the
            // same file name wins over one at this level.
            string absFilePath = "";
            foreach (DirectoryInfo fldr in folder.GetDirectories())
            {
                absFilePath = getAbsoluteFilePath(fileName, fldr);
                if (!string.IsNullOrEmpty(absFilePath))
                {
                    return absFilePath;
                }
            }
            FileInfo fl = new FileInfo(fileName);
            foreach (FileInfo file in folder.GetFiles())
            {
                // Only the file name is compared, so any directory part of fileName is ignored.
                if (file.Name == fl.Name)
                {
                    return file.FullName;
                }
            }
            // Reaching here means no match anywhere below, and the empty string is returned.
            return absFilePath;
        }
        
        /// <summary>
        /// The method creates a shortcut for the file that is delivered as <see cref="targetPath"/>
        /// in the folder that is delivered as <see cref="folderPath"/>. An accosiated Icon is taken from
        /// the targetPath file if it is an executable, or - if it is not - an icon for this should be in 
        /// the folder of the file referenced in targetPath. If none is set, no icon is displayed for a
        /// shortcut.
        /// </summary>
        /// <param name="folderPath">
        /// Absolute path to the folder, where the shortcut is created in.
        /// </param>
        /// <param name="targetPath">
        /// Absolute path to the file, the shortcut should reference.
        /// This should be a executable.         
        /// </param>
        /// <param name="shortCutTitle">
        /// The name, that should be used as filename for the shortcutted file.
        /// </param>
        /// <param name="shortCutDescription">
        /// The description, that is shown if the mouse pointer hovers over the
        /// shortcut icon.
        /// </param>
        /// <param name="iconLocation">
        /// Path to the shortcut Icon.
        /// </param>
        private void CreateShortCutInFolder(string folderPath,
            string targetPath, string shortCutTitle, string shortCutDescription,
            string iconLocation)
        {


            // A rooted targetPath replaces _installDir entirely, so both relative and absolute
            // targets in the XML resolve here.
            string pathInd = Path.Combine(_installDir, targetPath);
            if (!string.IsNullOrEmpty(pathInd))
            {
                WshShell shell = new WshShellClass();

                // Titles from the XML usually have no extension; .lnk is added so that WshShell
                // creates a shell link. A title that already ends in .lnk keeps its text
                // unchanged.
                if (!string.Equals(Path.GetExtension(shortCutTitle), ".lnk", StringComparison.OrdinalIgnoreCase))
                {
                    shortCutTitle += ".lnk";
                }

                IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(
                    Path.Combine(folderPath, shortCutTitle));
               
                shortcut.TargetPath = pathInd;

                shortcut.Description = shortCutDescription;

                // An empty icon falls back to the target itself, which shows the executable's own
                // icon.
                if (string.IsNullOrEmpty(iconLocation))
                {
                    shortcut.IconLocation = pathInd;
                }
                else
                {
                    string iconPathInd = Path.Combine(_installDir, iconLocation);
                    if (!string.IsNullOrEmpty(iconPathInd))
                    {
                        shortcut.IconLocation = iconPathInd;
                    }
                    else {
                        shortcut.IconLocation = pathInd;
                    }
                }
                // Nothing is written to disk until Save; CreateShortcut only prepares the object.
                shortcut.Save();
            }


        }

        /// <summary>
        /// The method returns the folderPath to the user, who is actively logged in.
        /// </summary>
        /// <returns>
        /// The folder path to the StartMenu folder of the active user.
        /// </returns>
        private string getStartMenuFolderPathForActiveUser()
        {
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs);
        }

        /// <summary>
        /// Creates a folder in the path, that is handed over with the <see cref="path"/>
        /// parameter, that is named like the <see cref="folderName"/> parameter.
        /// </summary>
        /// <param name="path">
        /// Path, where the new folder should be created in.
        /// </param>
        /// <param name="folderName">
        /// The name of the new created folder.
        /// </param>
        private void createFolder(string path, string folderName)
        {
            string folderPath = Path.Combine(path, folderName);
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
        }

        /// <summary>
        /// Returns the StartMenu folder for all users.
        /// </summary>
        /// <returns>
        /// The folder path to the StartMenu folder for all users.
        /// </returns>
        private string getStartMenuFolderForAllUsers()
        {
            string allUsersStartMenu = "";
            // Windows versions before 6 have no known-folder API, so the older CSIDL call is used.
            if (System.Environment.OSVersion.Version.Major < 6)
            {

                const int CSIDL_COMMON_PROGRAMS = 0x0017;
                const int MAX_PATH = 260;
                // The buffer is sized to MAX_PATH because SHGetSpecialFolderPath writes into a
                // buffer of that length.
                StringBuilder allUsersDir = new StringBuilder(MAX_PATH);
                SHGetSpecialFolderPath(IntPtr.Zero, allUsersDir, CSIDL_COMMON_PROGRAMS, false);
                allUsersStartMenu = allUsersDir.ToString();
            }
            else
            {
                Guid FolderRFIDProgramData = new Guid("{0139D44E-6AFE-49F2-8690-3DAFCAE6FFB8}");
                IntPtr prgDataPath;
                // The known-folder call allocates the returned string with the COM task allocator,
                // so it is copied first and then freed with CoTaskMemFree.
                SHGetKnownFolderPath(ref FolderRFIDProgramData, 0, 0, out prgDataPath);
                allUsersStartMenu = Marshal.PtrToStringUni(prgDataPath);
                CoTaskMemFree(prgDataPath);
            }
            return allUsersStartMenu;
        }

        /// <summary>
        /// Creates the folders and the shortcuts in the target systems Start Menu folder
        /// with the data that is handed over trough the configuration properties.
        /// </summary>
        public override void Install()
        {

            try
            {
                base.Install();
                string startMenuFolderPath = "";
                // Both branches create the project folder named by _name before any subfolder or
                // shortcut is placed inside it.
                if (_onlyForActiveUser)
                {
                    startMenuFolderPath = getStartMenuFolderPathForActiveUser();
                    createFolder(startMenuFolderPath, _name);
                }
                else
                {
                    startMenuFolderPath = getStartMenuFolderForAllUsers();
                    createFolder(startMenuFolderPath, _name);
                }

                // The .url file is written only when a URL is set; a link file name alone is not
                // enough.
                if (!string.IsNullOrEmpty(_openApplicationURL))
                {                   
                    createOpenApplicationLinkFile(startMenuFolderPath + "\\" + _name);
                }

                foreach (FolderVO vo in this._folders)
                {
                     createFolderAndItsEntries(Path.Combine(startMenuFolderPath, _name), vo);
                }
                foreach (ShortCutVO vo in this._shortCuts)
                {                   
                    // The most complete overload is chosen when title and description are set;
                    // with the icon missing the target's icon is used, and with no title the
                    // name comes from the target file.
                    if (!string.IsNullOrEmpty(vo.ShortCutTitle) &&
                        !string.IsNullOrEmpty(vo.ShortCutDescription) &&
                            !string.IsNullOrEmpty(vo.IconLocation))
                    {
                        CreateShortCutInFolder(Path.Combine(startMenuFolderPath, _name), vo.TargetPath, 
                            vo.ShortCutTitle, vo.ShortCutDescription, vo.IconLocation);
                    }
                    else if (!string.IsNullOrEmpty(vo.ShortCutTitle) &&
                        !string.IsNullOrEmpty(vo.ShortCutDescription))
                    {
                        CreateShortCutInFolder(Path.Combine(startMenuFolderPath, _name), vo.TargetPath,
                            vo.ShortCutTitle, vo.ShortCutDescription, vo.IconLocation);
                    }
                    else if (!string.IsNullOrEmpty(vo.ShortCutTitle))
                    {
                        CreateShortCutInFolder(Path.Combine(startMenuFolderPath, _name), vo.TargetPath,
                            vo.ShortCutTitle);
                    }
                    else
                    {
                        CreateShortCutInFolder(Path.Combine(startMenuFolderPath, _name), vo.TargetPath);
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrowing this way resets the stack trace to this method.
                throw e;
            }

            }

        /// <summary>
        /// Creates the .url file in the Application folder of the Start Menu.
        /// </summary>
        /// <param name="startMenuFolderPath">
        /// The path to the Application folder of the Start Menu.
        /// </param>
        private void createOpenApplicationLinkFile(string startMenuFolderPath)
        {
            FileInfo[] fileArr = null;
            if (!string.IsNullOrEmpty(_openApplicationLinkFileIconPath))
            {
                // The icon's directory is first searched for by name anywhere under the install
                // directory. If no folder of that name is found, the path is taken relative to the
                // install directory, and no icon is used if that folder does not exist.
                string iconFolder = Path.GetDirectoryName(_openApplicationLinkFileIconPath);
                string iconFolderPath = findDirectoryPath(this.InstallDir, iconFolder);
                if (string.IsNullOrEmpty(iconFolderPath))
                {
                    iconFolderPath = Path.Combine(this.InstallDir, iconFolder);
                }
                if (Directory.Exists(iconFolderPath))
                {
                    DirectoryInfo iconFileFolderInfo = new DirectoryInfo(iconFolderPath);
                    fileArr = iconFileFolderInfo.GetFiles(Path.GetFileName(
                            _openApplicationLinkFileIconPath));
                }
            }

            string appDir = startMenuFolderPath;
            if (!string.IsNullOrEmpty(_openApplicationDirectory))
            {
                appDir = appDir + "\\" + _openApplicationDirectory;
                if (!Directory.Exists(appDir))
                {
                    Directory.CreateDirectory(appDir);
                }
            }
            using (StreamWriter sw = new StreamWriter(appDir + "\\" +
                _OpenApplicationLinkFileName + ".url"))
            {
                sw.WriteLine("[InternetShortcut]");
                sw.WriteLine("URL=" + _openApplicationURL);
                sw.WriteLine("IDList=");          
                // The icon lines are written only when a matching icon file was found; otherwise
                // the link uses the default icon.
                if (fileArr != null && fileArr.Length > 0)
                {
                    sw.WriteLine("IconFile=" + fileArr[0].FullName);
                    sw.WriteLine("HotKey=0");
                    sw.WriteLine("IconIndex=0");
                }
                // This section and Prop3 are standard Internet Shortcut property entries that the
                // shell reads from .url files.
                sw.WriteLine("[{000214A0-0000-0000-C000-000000000046}]");
                sw.WriteLine("Prop3=19,2");

                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Creates a folder in the folipath that is handed over with the
        /// <see cref="folderPath"/> parameter and creates all subfolders
        /// that are somewhat nested in the <see cref="folderVO"/> object
        /// with their corresponding <see cref="ShortCutVO"/> objects.
        /// </summary>
        /// <param name="folderPath">
        /// The path to the folder, that should be created and contain 
        /// all the sub-folders and shortcuts.
        /// </param>
        /// <param name="folderVO">
        /// The holder of the sub-<see cref="ShortCutVO"/> objects and sub-<see cref="folderVO"/>
        /// objects.
        /// </param>
        private void createFolderAndItsEntries(string folderPath, FolderVO folderVO)
        {
            
            // Each folder creates its own directory under the parent path and then recurses with
            // that new path as the parent, so the XML nesting becomes the folder nesting.
            createFolder(folderPath, folderVO.Name);
            foreach (ShortCutVO vo in folderVO.ShortCutLst)
            {
                if (!string.IsNullOrEmpty(vo.ShortCutTitle) &&
                        !string.IsNullOrEmpty(vo.ShortCutDescription) &&
                            !string.IsNullOrEmpty(vo.IconLocation))
                {
                    CreateShortCutInFolder(Path.Combine(folderPath, folderVO.Name), vo.TargetPath, 
                        vo.ShortCutTitle, vo.ShortCutDescription, vo.IconLocation);
                }
                else if (!string.IsNullOrEmpty(vo.ShortCutTitle) &&
                        !string.IsNullOrEmpty(vo.ShortCutDescription))
                {
                    CreateShortCutInFolder(Path.Combine(folderPath, folderVO.Name), vo.TargetPath,
                        vo.ShortCutTitle, vo.ShortCutDescription, vo.IconLocation);
                }
                else if (!string.IsNullOrEmpty(vo.ShortCutTitle))
                {
                    CreateShortCutInFolder(Path.Combine(folderPath, folderVO.Name), vo.TargetPath,
                        vo.ShortCutTitle);
                }
                else
                {
                    CreateShortCutInFolder(Path.Combine(folderPath, folderVO.Name), vo.TargetPath);
                }
            }
            foreach (FolderVO vo in folderVO.Folders)
            {
                 createFolderAndItsEntries(Path.Combine(folderPath, folderVO.Name), vo);
            }
        }


        /// <summary>
        /// Removes the created Start Menu folders and shortcuts from the
        /// Start Menu folder.
        /// </summary>
        public override void Uninstall()
        {
            // Both the per-user and the all-users Start Menu are cleaned up regardless of
            // OnlyForActiveUser, because the stored setting may not match where the folder was
            // created.
            string startMenuFolderPath = string.IsNullOrEmpty(this.Name) ? "" :
                Path.Combine(getStartMenuFolderPathForActiveUser(), this.Name);
            if (Directory.Exists(startMenuFolderPath))
            {
                this.DeleteDirectory(startMenuFolderPath, true, true);
            }

            // Only the project folder directly under the Start Menu is removed, which is where
            // Install creates it.
            startMenuFolderPath = string.IsNullOrEmpty(this.Name) ? "" :
                Path.Combine(getStartMenuFolderForAllUsers(), this.Name);
            if (Directory.Exists(startMenuFolderPath))
            {
                this.DeleteDirectory(startMenuFolderPath, true, true);
            }


        }

        /// <summary>
        /// Recursivley deletes all the subfolders of the folder, that is
        /// handed over with the <see cref="directoryPath"/> parameter.
        /// </summary>
        /// <param name="directoryPath">
        /// TPath to the folder, that should be deleted with it's subfolders.
        /// </param>
        public static void DeleteAllSubfolders(string directoryPath)
        {
            // Files that cannot be deleted are skipped silently, so a partial cleanup does not
            // stop the uninstall.
            foreach (string file in Directory.GetFiles(directoryPath))
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                }
            }

            foreach (string directory in Directory.GetDirectories(directoryPath))
            {
                DeleteAllSubfolders(directory);
                try
                {
                    Directory.Delete(directory, true);
                }
                catch
                {
                }

            }

        }

        /// <summary>
        /// Deletes the folder that is handed over with the <see cref="path"/> parameter. 
        /// If the <see cref="recursive"/> parameter is set, it deletes all subfolders of 
        /// the folder, that is handed over with the <see cref="path"/> parameter.
        /// </summary>
        /// <param name="directoryPath">
        /// The path to the folder, that should be deleted with its content.
        /// </param>
        /// <param name="recursiv">
        /// Wether to delete the content of the folder, that is handed over
        /// with the <see cref="path"/> parameter, or not.
        /// </param>
        /// <param name="deleteFiles">
        /// Wether to delete files or not. Only if the <see cref="recursive"/> 
        /// property is set and this property too, then it deletes the containing
        /// folders of the folder, that is handed over with the <see cref="path"/> 
        /// parameter, plus deleting the files also and the folder iteself.
        /// </param>
        public void DeleteDirectory(string directoryPath, bool recursiv, bool deleteFiles)
        {
            if (Directory.Exists(directoryPath))
            {
                
                // The four flag combinations each do one deletion; recursive with deleteFiles
                // first clears the contents one by one so that locked files do not stop the rest.
                if (!recursiv && !deleteFiles)
                {
                    Directory.Delete(directoryPath, false);
                }

                if (recursiv && !deleteFiles)
                {
                    Directory.Delete(directoryPath, true);
                }

                if (recursiv)
                {
                    if (deleteFiles)
                    {             
                        DeleteAllSubfolders(directoryPath);             
                        Directory.Delete(directoryPath, true);
                    }
                }
                if (!recursiv)
                {
                    if (deleteFiles)
                    {
                        foreach (string file in Directory.GetFiles(directoryPath))
                        {

                            try
                            {
                                File.Delete(file);
                            }
                            catch
                            {
                            }
                        }
                        Directory.Delete(directoryPath, false);
                    }
                }
            }

        }

        /// <summary>
        /// Returns the directory path, that is hadned over with the directoryName parameter,
        /// if it exists in the path that is handed over with the path parameter.
        /// </summary>
        /// <param name="path">
        /// The path where file should be searched.
        /// </param>
        /// <param name="directoryName">
        /// Name of the file that should be searched for.
        /// </param>
        /// <returns>
        /// String containing the absolute path to the file, or an empty string if
        /// the file wasn't found in the handed over path trough the path parameter.
        /// </returns>
        private string findDirectoryPath(string path, string directoryName)
        {
            if (Directory.Exists(path))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                foreach (DirectoryInfo dir in dirInfo.GetDirectories())
                {
                    // A name match at this level is returned before its subtree is searched, so
                    // the result is the first match found depth-first in directory order.
                    if (dir.Name == directoryName)
                    {
                        return dir.FullName;
                    }
                    string tempPath = findDirectoryPath(dir.FullName, directoryName);
                    if (!string.IsNullOrEmpty(tempPath))
                    {
                        return tempPath;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Loads a <see cref="StartMenuGeneratorConfigurator"/> object
        /// based on an XML file.
        /// The XML must follow the form of:
        /// <![CDATA[
        ///<StartMenuGeneratorConfigurator OnlyForActiveUser="true" Name="Product">
        /// <Folder Name="Product">
        /// <ShortCut>
        /// <TargetPath>product.exe</TargetPath>
        /// <ShortCutTitle>Product Editor</ShortCutTitle>
        /// <ShortCutDescription>Describes the shortcut target with regards
        /// to what it will be used for.</ShortCutDescription>
        /// <IconLocation>product.ico</IconLocation>
        /// </ShortCut>
        /// </Folder>
        /// <Folder Name="Product Documentation">
        /// <ShortCut>
        /// <TargetPath>docs\Documentation.html</TargetPath>
        /// <ShortCutTitle>Product Documentation</ShortCutTitle>
        /// <ShortCutDescription>Describes the shortcut target
        /// with regards to what it will be used for.</ShortCutDescription>
        /// <IconLocation>product.ico</IconLocation>
        /// </ShortCut>
        /// <ShortCut>
        /// <TargetPath>docs\ReleaseNotes.html</TargetPath>
        /// </ShortCut>
        /// <Folder Name="API Doc">
        /// <ShortCut>
        /// <TargetPath>docs\html\index.html</TargetPath>
        /// </ShortCut>
        /// </Folder>
        /// </Folder>
        ///</StartMenuGeneratorConfigurator>
        /// ]]> 
        ///  The description of the nested tags are explained in the object 
        /// that represents its backing XML tag.
        /// </summary>
        /// <param name="path">
        /// The path to the file containing the XML Configuration.
        /// </param>
        /// <returns>
        /// The populated <see cref="StartMenuGeneratorConfigurator"/> object with all
        /// information taken from the XML string.
        /// </returns>
        /// <exception cref="IOException">
        /// Thrown if the configuration file could not be loaded.
        /// </exception>
        public static StartMenuGeneratorConfigurator LoadFromXML(string path)
        {
            StartMenuGeneratorConfigurator sMenuGenConfigurator = null;

            try
            {
                // object reader
                XmlSerializer sMenuGenConfiguratorXmlSerializer =
                    new XmlSerializer(typeof(StartMenuGeneratorConfigurator));

                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Ignoring DTDs and having no resolver keeps the parser from fetching external
                // entities while it reads the configuration file.
                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;

                using (StreamReader file = new StreamReader(path))
                using (XmlReader reader = XmlReader.Create(file, readerSettings))
                {
                    // read object from xml file           
                    sMenuGenConfigurator = sMenuGenConfiguratorXmlSerializer.Deserialize(reader) as StartMenuGeneratorConfigurator;
                }
            }
            catch (Exception)
            {
                // Every failure, including a missing file or malformed XML, becomes an
                // IOException, and the original message is not kept.
                throw new IOException("Could not load configuration file: " + path);
            }

            return sMenuGenConfigurator;

        }

        /// <summary>
        /// Retrieves the path of a known folder, identified by its folder id.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern int SHGetKnownFolderPath(
            ref Guid rfid, int dwFlags,
            int hToken, out IntPtr path);


        /// <summary>
        /// Retrieves the path of a predefined special folder (provided by Windows).
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(
            IntPtr hwndOwner,
            [Out] StringBuilder lpszPath,
            int nFolder,
            bool fCreate);

        /// <summary>
        /// Frees the memory of the win32 API of the library:
        /// ole32.dll
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern void CoTaskMemFree(IntPtr pv);

    }
}
