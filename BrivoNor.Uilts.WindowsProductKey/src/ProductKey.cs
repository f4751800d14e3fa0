/*
 * Turns the Windows ProductId from the registry into a CRC-32 value, or uses the machine name when
 * the ProductId is missing or unreadable. The value is computed once in the singleton's
 * constructor, so each later read returns the same number.
 */
using System;
using Microsoft.Win32;

namespace BrivoNor.Uilts.WindowsProductKey
{
    /// <summary>
    /// The product ID of the Windows installation, hashed, which binds licences and records to one PC.
    /// </summary>
    public class ProductKey
    {
        private static ProductKey _instance;
        private static readonly object _lock = new object();

        private readonly uint _hashedProductID;

        private ProductKey()
        {
            // Crc32 returns BitConverter.GetBytes of the checksum, so ToUInt32 at offset 0 reads
            // back the same uint.
            _hashedProductID = BitConverter.ToUInt32(CRC32.Crc32(ReadProductID()), 0);
        }

        public static ProductKey Instance()
        {
            // The lock on every call stops two threads from each building an instance.
            lock (_lock)
            {
                if (_instance == null)
                    _instance = new ProductKey();
                return _instance;
            }
        }

        public uint HashedProductID
        {
            get { return _hashedProductID; }
        }

        public string HashedProductIDString
        {
            get { return _hashedProductID.ToString(); }
        }

        private static string ReadProductID()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                {
                    // A missing key or value falls through to the machine name.
                    object value = key == null ? null : key.GetValue("ProductId");
                    if (value != null)
                        return value.ToString();
                }
            }
            catch (Exception)
            {
                // No readable registry: the machine is told apart by its name.
            }
            return Environment.MachineName;
        }
    }
}
