/*
 * Converts between zip archives held in memory and files on disk with SharpZipLib. unzip reads
 * entries from a byte array and writes each file under a destination folder, refusing any entry
 * whose resolved path falls outside it. zip reads whole files into memory, stamps each entry with
 * its size and CRC-32, and returns the finished archive as bytes. The two methods share no state.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;

namespace BrivoNor.Compression
{
    public class Util
    {
        /// <summary>
        /// stDestPath is joined to entry paths by plain concatenation, so it is expected to end
        /// with a directory separator. An empty or null value means the current directory.
        /// </summary>
        public static void unzip(byte[] src, string stDestPath)
        {
            MemoryStream ms = new MemoryStream(src);
            //创建Zip流，数据来源为内存中的压缩包字节
            ZipInputStream InpustSteam = new ZipInputStream(ms);
            ZipEntry entry;//声明ZipEntry变量，我们等下要检查包内的内容的时候用的
            //目标文件夹的完整路径，解压出的文件必须位于其中
            string destRoot = string.IsNullOrEmpty(stDestPath)
                ? Path.GetFullPath(".")
                : Path.GetFullPath(stDestPath);
            // A trailing separator keeps the prefix check below from accepting a sibling folder,
            // such as root "/out" matching "/out2/a.txt".
            if (!destRoot.EndsWith(Path.DirectorySeparatorChar.ToString())
                && !destRoot.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                destRoot += Path.DirectorySeparatorChar;
            }
            try
            {
            //读取包内文件或者文件夹
            while ((entry = InpustSteam.GetNextEntry()) != null)
            {
                //创建文件的路径
                string decompressfilePath = (string.IsNullOrEmpty(stDestPath) ? "." + Path.DirectorySeparatorChar : stDestPath)
                   + Path.GetDirectoryName(entry.Name) + Path.DirectorySeparatorChar
                   + Path.GetFileName(entry.Name);

                // GetFullPath collapses ".." segments, so an entry named "../x.txt" resolves above
                // destRoot and is rejected.
                string fullDecompressPath = Path.GetFullPath(
                    string.IsNullOrEmpty(decompressfilePath) ? "." : decompressfilePath);
                // The comparison ignores case, and the archive is closed before throwing.
                if (!fullDecompressPath.StartsWith(destRoot, StringComparison.OrdinalIgnoreCase))
                {
                    InpustSteam.Close();
                    throw new IOException("Entry is outside the destination folder: " + entry.Name);
                }

                //创建文件包（若果不存在则创建之）
                Directory.CreateDirectory(Path.GetDirectoryName(decompressfilePath));
                // Directory entries only get their folder created above; nothing is written for
                // them.
                if (entry.IsDirectory == false)
                {
                    //以写方式创建压缩包内的单个文件
                    FileStream outpukStreamWriter = File.Create(decompressfilePath);
                    try
                    {
                   

                    //定义缓冲器的大小
                    int dataSize = 2048;
                    byte[] buff = new byte[2048];
                   //将包内内容全部读取到缓冲器里面，若<=0则表明已经解压完毕
                    while (true)
                    {
                        // Read returns bytes of the current entry only and returns 0 at its end,
                        // which ends this loop; GetNextEntry then moves on.
                        dataSize = InpustSteam.Read(buff, 0, buff.Length);
                        if (dataSize > 0)
                        {
                            //将读取到内存里面的数据以流的方式写入文件
                            outpukStreamWriter.Write(buff, 0, dataSize);
                        }
                        else
                         //break条件
                            break;
                    }
                    }
                    finally
                    {
                    outpukStreamWriter.Close();
                    }
                }
            }
            }
            finally
            {
            //关闭资源
            InpustSteam.Close();
            }
        }

        //用于生成*.zip压缩包
        public static byte[] zip(string[] srcFiles)
        {
            MemoryStream ms = new MemoryStream();
            //创建Zip压缩流  
            ZipOutputStream outputStrem = new ZipOutputStream(ms);
            // Level 6 on SharpZipLib's 0 to 9 scale, trading speed against size.
            outputStrem.SetLevel(6);
            //存储文件Crc32的校验码 （压缩包的内部对压缩文件都有个校验，若压缩包被损坏，输出文件的时候将会检查包内的文件的校验码是否和原文件一样，用于保证数据完整性）
            Crc32 crc32 = new Crc32();
            foreach (string file in srcFiles)
            {
                //创建文件流以读取文件
                FileStream fs = File.OpenRead(file);
                byte[] buffer = new byte[fs.Length];
                //将文件内容全部读取出来
                fs.Read(buffer, 0, buffer.Length);


                //将文件信息整理成ZipEntry格式存储
                ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                // Entries carry the current time, not the file's own modification time.
                entry.DateTime = DateTime.Now; entry.Size = fs.Length;
                fs.Close();
                //计算文件的Crc32校验码
                crc32.Reset();
                // Reset before each file keeps one file's checksum from carrying into the next.
                crc32.Update(buffer);
                entry.Crc = crc32.Value;
                //将整理好的文件信息放到压缩流
                outputStrem.PutNextEntry(entry);
                //将文件中的内容写到压缩包里面
                outputStrem.Write(buffer, 0, buffer.Length);
            }
            // Finish writes the archive's closing records without closing ms, so ms can still be
            // read. Closing the zip stream first would close ms too.
            outputStrem.Finish();

            //读取压缩包数据存储到byte【】数组中
            byte[] finalData = new byte[ms.Length];
            // Writing left the position at the end, so it is rewound before copying out.
            ms.Seek(0, SeekOrigin.Begin);
            ms.Read(finalData, 0, finalData.Length);
            outputStrem.Close();
            ms.Close();
            return finalData;
        }
    }
}
