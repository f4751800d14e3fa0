using System;
using System.Text;

namespace BrivoNor.Uilts.WindowsProductKey
{
    /// <summary>
    /// CRC-32 (IEEE 802.3 polynomial) over bytes or the UTF-8 bytes of a text. Init builds the table.
    /// </summary>
    public static class CRC32
    {
        private static uint[] _table;

        public static void Init()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                table[i] = c;
            }
            _table = table;
        }

        /// <summary>The checksum as the four bytes of a uint in the machine's byte order.</summary>
        public static byte[] Crc32(byte[] data)
        {
            if (_table == null)
                Init();
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
                crc = _table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return BitConverter.GetBytes(crc ^ 0xFFFFFFFFu);
        }

        public static byte[] Crc32(string text)
        {
            return Crc32(Encoding.UTF8.GetBytes(text));
        }
    }
}
