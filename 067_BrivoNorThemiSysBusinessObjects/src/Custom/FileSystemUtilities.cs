namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    /// <summary>
    /// Helpers for file system paths.
    /// </summary>
    public static class FileSystemUtilities
    {
        /// <summary>
        /// Returns the last part of a path (the file or folder name), without the path before it.
        /// </summary>
        public static string RemovePath(string fullyQualifiedName)
        {
            return System.IO.Path.GetFileName(fullyQualifiedName.TrimEnd('\\', '/'));
        }
    }
}
