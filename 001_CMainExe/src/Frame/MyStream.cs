/*
 * Converts byte arrays to and from GZip format entirely in memory, so Compress output passed to
 * DeCompress gives back the original bytes.
 */
using System.Linq;
using System.IO;
using System.IO.Compression;

namespace Frame
{
    public class MyStream
    {
        /// <summary>
        /// 压缩字节
        /// </summary>
        /// <param name="data">要压缩的字节</param>
        /// <returns>压缩后的字节</returns>
        public static byte[] Compress(byte[] data)
        {
            using (MemoryStream outStream = new MemoryStream())
            {
                // With leaveOpen true, outStream stays usable after the GZip stream is disposed.
                // That disposal writes the final block and trailer, so ToArray is read only after
                // the inner using ends.
                using (GZipStream zipStream = new GZipStream(outStream, CompressionMode.Compress, true))
                {
                    // Null data throws at data.Length; empty data still yields a non-empty GZip
                    // header and trailer.
                    zipStream.Write(data, 0, data.Length);
                }
                return outStream.ToArray();
            }
        }

        /// <summary>
        /// 解压字节
        /// </summary>
        /// <param name="data">要解压的字节</param>
        /// <returns>解压后的字节</returns>
        public static byte[] DeCompress(byte[] data)
        {
            using (MemoryStream outStream = new MemoryStream())
            {
                using (GZipStream zipStream = new GZipStream(new MemoryStream(data), CompressionMode.Decompress, true))
                {
                    byte[] buffer = new byte[4096];
                    int readLen = 0;
                    // Reads up to 4096 bytes at a time until Read returns 0 at the end of the
                    // data; e.g. 10000 output bytes arrive over several reads and are appended in
                    // order.
                    while ((readLen = zipStream.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        outStream.Write(buffer, 0, readLen);
                    }
                }
                return outStream.ToArray();
            }
        }
    }
}
