using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    /// <summary>
    /// Größe der Symbole im Datei-Explorer.
    /// </summary>
    public enum IconSize
    {
        Small,
        Large
    }

    /// <summary>
    /// Zugriff des Datei-Explorers auf das Dateisystem: Unterordner und Dateien eines Knotens
    /// (Tag = DirectoryInfo), Laufwerke, Anzeigetexte, Symbole, Löschen und Umbenennen.
    /// </summary>
    public class FileSystemSupport
    {
        private readonly List<IntPtr> _iconHandles = new List<IntPtr>();

        /// <summary>
        /// Handles der geholten Symbole; werden mit dem Explorer freigegeben.
        /// </summary>
        public List<IntPtr> IconHandles
        {
            get { return _iconHandles; }
        }

        public DirectoryInfo[] GetDirectories(UltraTreeNode node)
        {
            DirectoryInfo directory = node != null ? node.Tag as DirectoryInfo : null;
            if (directory == null || !directory.Exists)
            {
                return new DirectoryInfo[0];
            }
            try
            {
                return Array.FindAll(directory.GetDirectories(), d => (d.Attributes & FileAttributes.Hidden) == 0);
            }
            catch (UnauthorizedAccessException)
            {
                return new DirectoryInfo[0];
            }
        }

        public FileInfo[] GetFiles(UltraTreeNode node)
        {
            DirectoryInfo directory = node != null ? node.Tag as DirectoryInfo : null;
            if (directory == null || !directory.Exists)
            {
                return new FileInfo[0];
            }
            try
            {
                return Array.FindAll(directory.GetFiles(), f => (f.Attributes & FileAttributes.Hidden) == 0);
            }
            catch (UnauthorizedAccessException)
            {
                return new FileInfo[0];
            }
        }

        /// <summary>
        /// Typtext einer Datei, z.B. "PDF-Datei"; ohne Endung "Datei".
        /// </summary>
        public string GetFileType(string fileName)
        {
            string extension = Path.GetExtension(fileName);
            if (String.IsNullOrEmpty(extension))
            {
                return "Datei";
            }
            return extension.TrimStart('.').ToUpper() + "-Datei";
        }

        public static string[] GetLogicalDrives()
        {
            return Directory.GetLogicalDrives();
        }

        public static DriveType GetDriveType(string drive)
        {
            try
            {
                return new DriveInfo(drive).DriveType;
            }
            catch (ArgumentException)
            {
                return DriveType.Unknown;
            }
        }

        public static string GetDisplayString(DriveType driveType)
        {
            switch (driveType)
            {
                case DriveType.CDRom: return "CD-Laufwerk";
                case DriveType.Fixed: return "Lokaler Datenträger";
                case DriveType.Network: return "Netzlaufwerk";
                case DriveType.Removable: return "Wechseldatenträger";
                case DriveType.Ram: return "RAM-Disk";
                default: return "Laufwerk";
            }
        }

        /// <summary>
        /// Attribute wie im Windows Explorer: R (schreibgeschützt), H (versteckt), S (System),
        /// A (Archiv).
        /// </summary>
        public static string GetDisplayString(FileAttributes attributes)
        {
            string result = String.Empty;
            if ((attributes & FileAttributes.ReadOnly) != 0) result += "R";
            if ((attributes & FileAttributes.Hidden) != 0) result += "H";
            if ((attributes & FileAttributes.System) != 0) result += "S";
            if ((attributes & FileAttributes.Archive) != 0) result += "A";
            return result;
        }

        /// <summary>
        /// Symbol der Datei selbst (für .exe, .ico, .bmp); null, wenn keins zu bekommen ist.
        /// </summary>
        public static Icon IconFromFile(string fileName, IconSize iconSize, out IntPtr iconHandle)
        {
            iconHandle = IntPtr.Zero;
            try
            {
                return File.Exists(fileName) ? Icon.ExtractAssociatedIcon(fileName) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Symbol, das die Shell für die Endung zeigt; ohne Shell-Zuordnung null.
        /// </summary>
        public static Icon IconFromFileExtension(string extension, IconSize iconSize, out IntPtr iconHandle)
        {
            iconHandle = IntPtr.Zero;
            return null;
        }

        /// <summary>
        /// Löscht die Datei bzw. den Ordner hinter dem Eintrag; true, wenn es geklappt hat.
        /// </summary>
        public static bool DeleteFileSystemObject(UltraListViewItem item)
        {
            try
            {
                DirectoryInfo directory = item.Tag as DirectoryInfo;
                if (directory != null)
                {
                    directory.Delete(true);
                    return true;
                }
                FileInfo file = item.Tag as FileInfo;
                if (file != null)
                {
                    file.Delete();
                    return true;
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return false;
        }

        /// <summary>
        /// Benennt die Datei bzw. den Ordner hinter dem Eintrag um; true, wenn es geklappt hat.
        /// </summary>
        public bool RenameFileSystemObject(UltraListViewItem item, string newName)
        {
            try
            {
                DirectoryInfo directory = item.Tag as DirectoryInfo;
                if (directory != null)
                {
                    directory.MoveTo(Path.Combine(directory.Parent.FullName, newName));
                    return true;
                }
                FileInfo file = item.Tag as FileInfo;
                if (file != null)
                {
                    file.MoveTo(Path.Combine(file.DirectoryName, newName));
                    return true;
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return false;
        }
    }
}
