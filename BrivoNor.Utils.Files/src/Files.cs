using System;
using System.Diagnostics;

namespace BrivoNor.Utils.Files
{
    /// <summary>
    /// Helpers for single files.
    /// </summary>
    public static class Files
    {
        /// <summary>
        /// Replaces %VARIABLE% parts of a file path with their values.
        /// </summary>
        public static string ReplaceEnvironmentVariables(string path)
        {
            return Directories.ReplaceEnvironmentvariableInString(path);
        }

        /// <summary>
        /// Opens a file with the program the system links to its type.
        /// </summary>
        public static void OpenFile(string path)
        {
            Process.Start(ReplaceEnvironmentVariables(path));
        }
    }
}
