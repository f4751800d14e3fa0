using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace BrivoNor.ThemiSync.Utils
{
    /// <summary>
    /// This class is used to zip and unzip directories and files
    /// </summary>
    public static class ZipUtil
    {
        /// <summary>
        /// This method is used to zip a directory
        /// </summary>
        /// <param name="srcDirectory">The directory you want to zip</param>
        /// <param name="dstFile">The zip that will be created</param>
        public static void Zip(string srcDirectory, string dstFile)
        {
            FastZip zipFile = new FastZip();
            // Without this, folders that hold no files would be missing from the archive and would
            // not come back on unzip.
            zipFile.CreateEmptyDirectories = true;
            // The true argument makes the archive include subfolders. The empty filter means every
            // file is packed.
            zipFile.CreateZip(dstFile, srcDirectory, true, string.Empty);
        }

        /// <summary>
        /// This method is used to unzip a folder into another folder
        /// </summary>
        /// <param name="srcFile">Your zip file</param>
        /// <param name="dstDirectory">The target directory where your zip should be extracted</param>
        public static void Unzip(string srcFile, string dstDirectory)
        {
            ZipEntry theEntry;
            using (ZipInputStream fileInZip = new ZipInputStream(File.OpenRead(srcFile)))
            {
                // Each entry is read in archive order. Folder entries only create their directory.
                while ((theEntry = fileInZip.GetNextEntry()) != null)
                {
                    string directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);
                    // The directory is created before any file in it is written. This runs even
                    // for root-level entries, where it resolves to the target itself.
                    Directory.CreateDirectory(getPathInDirectory(dstDirectory, directoryName));
                    if (fileName != String.Empty)
                    {
                        // The entry name goes through getPathInDirectory, so a name such as "../x"
                        // throws instead of writing outside the target.
                        FileStream streamWriter = File.Create(getPathInDirectory(dstDirectory, theEntry.Name));
                        try
                        {
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            // Read returns only the data of the current entry and gives 0 at its
                            // end, which ends this loop.
                            size = fileInZip.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        }
                        finally
                        {
                        streamWriter.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Combines the target directory with a path of the zip and makes sure the result lies within the target directory
        /// </summary>
        /// <param name="directory">The target directory</param>
        /// <param name="relativePath">The path inside the zip</param>
        /// <returns>The full path inside the target directory</returns>
        private static string getPathInDirectory(string directory, string relativePath)
        {
            // A null or empty target means the current working directory.
            string baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);
            // The trailing separator stops a sibling folder such as "out2" from passing the prefix
            // check for "out".
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDirectory += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, relativePath));
            // The second condition accepts the target directory itself, which has no trailing
            // separator after GetFullPath.
            if (!fullPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase)
                && !string.Equals(fullPath + Path.DirectorySeparatorChar, baseDirectory, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("The zip entry \"" + relativePath + "\" lies outside of the target directory");
            }
            return fullPath;
        }
    }
}
