using System.IO;

namespace App.Helpers
{
    internal static class StreamByteReader
    {
        /// <summary>
        /// Returns the stream's bytes as they are, from its start; the key is not used.
        /// </summary>
        public static byte[] ReadBytes(int key, Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }
    }
}
