using System;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;

namespace BrivoNor.Utils.Files
{
    /// <summary>
    /// Helpers for folder paths: environment variables, relative and UNC paths, access rules.
    /// </summary>
    public static class Directories
    {
        /// <summary>
        /// Replaces %VARIABLE% parts of a path with their values. Null stays null.
        /// </summary>
        public static string ReplaceEnvironmentvariableInString(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            return Environment.ExpandEnvironmentVariables(path);
        }

        /// <summary>
        /// A path is relative unless it starts with a drive ("C:"), a UNC share ("\\server") or,
        /// where the system's separator is '/', with '/'. "\Docs\a.rtf" counts as relative: it
        /// is meant below the program's folder.
        /// </summary>
        public static bool IsRelativePath(string path)
        {
            if (string.IsNullOrEmpty(path)) return true;
            if (path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0])) return false;
            if (IsUNCPath(path)) return false;
            if (Path.DirectorySeparatorChar == '/' && path.StartsWith("/")) return false;
            return true;
        }

        /// <summary>
        /// True for network paths of the form \\server\share.
        /// </summary>
        public static bool IsUNCPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            return path.StartsWith(@"\\") || path.StartsWith("//");
        }

        /// <summary>
        /// Adds an access rule for the given account to a folder. Where the system has no Windows
        /// access lists, the folder is left as it is.
        /// </summary>
        public static void AddDirectorySecurity(string path, string account, FileSystemRights rights,
            AccessControlType controlType, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            DirectorySecurity directorySecurity;
            try
            {
                directorySecurity = directoryInfo.GetAccessControl();
            }
            catch (PlatformNotSupportedException)
            {
                // No Windows access lists here: the folder keeps the rights its file system gives.
                return;
            }
            directorySecurity.AddAccessRule(new FileSystemAccessRule(account, rights, inheritanceFlags, propagationFlags, controlType));
            directoryInfo.SetAccessControl(directorySecurity);
        }

        /// <summary>
        /// Deletes a folder with everything in it. Where files in it are still in use (the running
        /// program itself on Windows), the command shell removes it after a short wait.
        /// </summary>
        public static void DeleteSelf(string path)
        {
            try
            {
                Directory.Delete(path, true);
            }
            catch (Exception)
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT) throw;
                ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe",
                    "/C timeout /T 3 /NOBREAK > NUL & rmdir /S /Q \"" + path + "\"");
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                Process.Start(startInfo);
            }
        }

        /// <summary>
        /// The folder path with its environment variables replaced.
        /// </summary>
        public static string GetDirectoryPath(string path)
        {
            return ReplaceEnvironmentvariableInString(path);
        }

        /// <summary>
        /// The absolute path; a relative one is taken below the program's folder.
        /// </summary>
        public static string GetFullPath(string path)
        {
            path = ReplaceEnvironmentvariableInString(path);
            if (IsRelativePath(path))
            {
                path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\" + (path ?? "").TrimStart('\\', '/');
            }
            return Path.GetFullPath(path);
        }
    }
}
