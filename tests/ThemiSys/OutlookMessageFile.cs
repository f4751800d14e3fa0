/*
 * Builds a minimal Outlook message file in memory for the tests. The OpenMcdf compound file's root
 * gets a property stream, the message class, the subject, the sender under two streams and the
 * body when one is given. It also gets one recipient storage holding the recipient under two
 * streams. Every string is written as UTF-16 bytes (Encoding.Unicode), and writeStream closes each
 * stream once it is filled.
 */
using System.IO;
using System.Text;

namespace BrivoNor.Tests.ThemiSys
{
    public static class OutlookMessageFile
    {
        /// <summary>A minimal Outlook message file: a compound file with the MAPI property streams (the text and the importance only where given).</summary>
        public static byte[] Create(string subject, string from, string to, string body = null, int? importance = null)
        {
            MemoryStream result = new MemoryStream();
            // LeaveOpen keeps result usable after the root is disposed at the end of the using
            // block, so ToArray below reads the bytes written by then.
            using (OpenMcdf.RootStorage root = OpenMcdf.RootStorage.Create(result, OpenMcdf.Version.V3, OpenMcdf.StorageModeFlags.LeaveOpen))
            {
                // property stream headers: 32 bytes for the message, 8 for a recipient; after the message's its fixed-size
                // properties, 16 bytes each: the importance (PR_IMPORTANCE, a long: 0 low, 1 normal, 2 high)
                byte[] properties = new byte[importance == null ? 32 : 48];
                // Example: importance 2 gives a 48-byte array with the tag at offset 32, the value
                // 6 at 36 and 2 at 40; bytes 44 to 47 stay zero.
                if (importance != null)
                {
                    System.BitConverter.GetBytes(0x00170003).CopyTo(properties, 32);
                    System.BitConverter.GetBytes(6).CopyTo(properties, 36);
                    System.BitConverter.GetBytes(importance.Value).CopyTo(properties, 40);
                }
                writeStream(root.CreateStream("__properties_version1.0"), properties);
                writeStream(root.CreateStream("__substg1.0_001A001F"), Encoding.Unicode.GetBytes("IPM.Note"));
                writeStream(root.CreateStream("__substg1.0_0037001F"), Encoding.Unicode.GetBytes(subject));
                writeStream(root.CreateStream("__substg1.0_0C1F001F"), Encoding.Unicode.GetBytes(from));
                writeStream(root.CreateStream("__substg1.0_0C1A001F"), Encoding.Unicode.GetBytes(from));
                if (body != null)
                {
                    writeStream(root.CreateStream("__substg1.0_1000001F"), Encoding.Unicode.GetBytes(body));
                }
                OpenMcdf.Storage recipient = root.CreateStorage("__recip_version1.0_#00000000");
                writeStream(recipient.CreateStream("__properties_version1.0"), new byte[8]);
                writeStream(recipient.CreateStream("__substg1.0_3003001F"), Encoding.Unicode.GetBytes(to));
                writeStream(recipient.CreateStream("__substg1.0_3001001F"), Encoding.Unicode.GetBytes(to));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Writes all of data in one call and then disposes the stream, since each stream from
        /// CreateStream is filled exactly once.
        /// </summary>
        private static void writeStream(Stream stream, byte[] data)
        {
            using (stream)
            {
                stream.Write(data, 0, data.Length);
            }
        }
    }
}
