/*
 * Replaces each character that the platform forbids in file names with the replacement, so "a/b"
 * with "_" becomes "a_b".
 */
using System.IO;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    public static class PathExtensions
    {
        public static string ReplaceInvalidFileNameChars(string path, string replacement)
        {
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                path = path.Replace(c.ToString(), replacement);
            }

            return path;
        }
    }
}
