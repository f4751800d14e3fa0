/*
 * Round-trips files through the zip and unzip helpers of the compression Util class. It also
 * checks that an archive entry whose path climbs out of the destination is refused. Each test
 * works in a random temp folder made in SetUp and deleted in TearDown.
 */
using System.IO;
using System.Text;
using ZipUtil = BrivoNor.Compression.Util;
using ICSharpCode.SharpZipLib.Zip;
using NUnit.Framework;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class CompressionTests
    {
        private string _dir;

        [SetUp]
        public void SetUp()
        {
            _dir = Path.Combine(Path.GetTempPath(), "compression-" + Path.GetRandomFileName());
            Directory.CreateDirectory(_dir);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(_dir, true);
        }

        [Test]
        public void ZippedFilesUnzipIntoTheDestination()
        {
            string a = Path.Combine(_dir, "a.txt"), b = Path.Combine(_dir, "b.bin");
            File.WriteAllText(a, "Erste Datei");
            File.WriteAllBytes(b, new byte[] { 0, 1, 2, 250, 255 });

            byte[] zip = ZipUtil.zip(new[] { a, b });
            // dest ends with a separator and does not exist yet, so unzip must create it.
            string dest = Path.Combine(_dir, "out") + Path.DirectorySeparatorChar;
            ZipUtil.unzip(zip, dest);

            // The files are expected directly under dest by their bare names, with text and binary
            // content unchanged.
            Assert.AreEqual("Erste Datei", File.ReadAllText(Path.Combine(dest, "a.txt")));
            CollectionAssert.AreEqual(new byte[] { 0, 1, 2, 250, 255 }, File.ReadAllBytes(Path.Combine(dest, "b.bin")));
        }

        [Test]
        public void EntryLeavingTheDestinationIsRefused()
        {
            MemoryStream ms = new MemoryStream();
            using (ZipOutputStream zos = new ZipOutputStream(ms))
            {
                // The entry name ../outside.txt resolves to _dir, one level above dest.
                zos.PutNextEntry(new ZipEntry("../outside.txt"));
                byte[] data = Encoding.ASCII.GetBytes("x");
                zos.Write(data, 0, data.Length);
            }
            string dest = Path.Combine(_dir, "out") + Path.DirectorySeparatorChar;

            // unzip must throw IOException, and no file may appear at the resolved location.
            Assert.Throws<IOException>(() => ZipUtil.unzip(ms.ToArray(), dest));
            Assert.IsFalse(File.Exists(Path.Combine(_dir, "outside.txt")));
        }
    }
}
