using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace IXROREL.Net.TcpClient
{
    /// <summary>
    /// 压缩和解压缩
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 压缩数据块的头标志
        /// </summary>
        public const string ZIP_STREAM_HEADER = "__zip_";

        /// <summary>
        /// Initialization is lazy and unlocked. A race only builds the same bytes twice.
        /// </summary>
        private static byte[] zipStreamHeader = null;
        /// <summary>
        /// zip block header stream
        /// </summary>
        public static byte[] ZipSteamHeader
        {
            get
            {
                if (zipStreamHeader == null)
                {
                    zipStreamHeader = Encoding.UTF8.GetBytes(ZIP_STREAM_HEADER);
                }
                return zipStreamHeader;
            }
        }
        /// <summary>
        /// Compresses a string and returns a deflate compressed, Base64 encoded string.
        /// </summary>
        /// <param name="text">String to compress</param>
        public static string Compress(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            byte[] compressedData = Compress(buffer);
            // The Base64 text covers the whole block, including the header and the length prefix.
            return Convert.ToBase64String(compressedData);
        }

        /// <summary>
        /// Decompresses a deflate compressed, Base64 encoded string and returns an uncompressed string.
        /// </summary>
        /// <param name="compressedText">String to decompress.</param>
        public static string Decompress(string compressedText)
        {
            // The input must be valid Base64. Data without the header comes back as the decoded
            // bytes read as UTF-8.
            byte[] compressedData = Convert.FromBase64String(compressedText);
            byte[] buffer = Decompress(compressedData);
            return Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// Compresses a byte array
        /// </summary>
        /// <param name="input">The array of bytes to be compressed</param>
        public static byte[] Compress(byte[] input)
        {
            using (MemoryStream ms = new System.IO.MemoryStream())
            {
                // leaveOpen true keeps ms usable after the GZip stream is disposed.
                using (GZipStream st = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    st.Write(input, 0, input.Length);
                    st.Close();
                    ms.Position = 0;
                    var cc = ms.ToArray();

                    // Layout: header, 4-byte uncompressed length, gzip data. E.g. 100 input bytes
                    // compressing to 40 give 6 + 4 + 40 = 50 bytes.
                    byte[] data = new byte[ZipSteamHeader.Length + cc.Length + 4];//+压缩标志-占位
                    Buffer.BlockCopy(cc, 0, data, ZipSteamHeader.Length + 4, cc.Length);//2. +数据
                    // BitConverter uses the machine's byte order, so Decompress must read the
                    // length on a machine with the same order.
                    Buffer.BlockCopy(BitConverter.GetBytes(input.Length), 0, data, ZipSteamHeader.Length, 4);//1. 无压缩数据长度-占位
                    Buffer.BlockCopy(ZipSteamHeader, 0, data, 0, ZipSteamHeader.Length);//0. +压缩标志-占位

                    return data;
                }
            }
        }

        /// <summary>
        /// Decompresses a byte array.
        /// </summary>
        /// <param name="input">The array of bytes to be decompressed.  The array must have been compressed using the System.IO.Compression.GZipStream class</param>
        public static byte[] Decompress(byte[] input)
        {
            // Input without the header is returned unchanged, so plain payloads pass through.
            if (!HasZip(input)) return input;
            // A block needs at least the 6-byte header plus the 4-byte length, i.e. 10 bytes.
            if (input.Length < ZipSteamHeader.Length + 4)
                throw new InvalidDataException("zip block is too short");
            using (MemoryStream ms = new System.IO.MemoryStream())
            {
                // The stored length caps the output. A stream that ends early yields fewer bytes
                // without an error.
                int count = BitConverter.ToInt32(input, ZipSteamHeader.Length);//1. 无压缩数据总长度
                if (count < 0)
                    throw new InvalidDataException("zip block length is invalid");
                //2. 有压缩数据-write
                ms.Write(input, ZipSteamHeader.Length + 4, input.Length - 4 - ZipSteamHeader.Length);
                ms.Position = 0;

                //3.反压数据，按实际解压出的数据增长，最多 count 字节
                using (GZipStream st = new GZipStream(ms, CompressionMode.Decompress))
                using (MemoryStream output = new MemoryStream())
                {
                    byte[] chunk = new byte[4096];
                    int read = 0;
                    while (read < count)
                    {
                        // Each pass reads at most 4096 bytes and never past count.
                        int n = st.Read(chunk, 0, Math.Min(chunk.Length, count - read));
                        if (n <= 0)
                            break;
                        output.Write(chunk, 0, n);
                        read += n;
                    }
                    return output.ToArray();
                }
            }
        }

        /// <summary>
        /// 判断是否有压缩标记
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool HasZip(byte[] input)
        {
            byte[] zipheader = ZipSteamHeader;
            // Input shorter than the header cannot carry it and counts as uncompressed.
            if (input.Length < zipheader.Length) return false;
            for (int i = 0; i < zipheader.Length; i++)
            {
                if (zipheader[i] != input[i])
                    return false;
            }
            return true;
        }
    }

}
