namespace GameBase.Util
{
    using System;
    using System.IO;
    using System.IO.Compression;

    /// <summary>
    /// zlib compression of byte and float buffers (voice chat data on the wire).
    /// </summary>
    public class ZipUtil
    {
        /// <summary>
        /// Bytes read from the inflater at a time.
        /// </summary>
        public const int BUFFER_SIZE = 4096;

        public static byte[] Compress(byte[] data_)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (ZLibStream zip = new ZLibStream(output, CompressionLevel.Optimal, true))
                {
                    zip.Write(data_, 0, data_.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// Compresses the samples' raw bytes; DecompressToFloat gives them back.
        /// </summary>
        public static byte[] Compress(float[] data_)
        {
            byte[] bytes = new byte[data_.Length * sizeof(float)];
            Buffer.BlockCopy(data_, 0, bytes, 0, bytes.Length);
            return Compress(bytes);
        }

        public static float[] DecompressToFloat(byte[] data_)
        {
            byte[] bytes = Decompress(data_, -1);
            if (bytes == null)
            {
                return null;
            }
            float[] samples = new float[bytes.Length / sizeof(float)];
            Buffer.BlockCopy(bytes, 0, samples, 0, samples.Length * sizeof(float));
            return samples;
        }

        /// <summary>
        /// Inflates the whole buffer. size_ is the expected length, or -1 when unknown; the result is cut to it.
        /// Null when the data is not zlib.
        /// </summary>
        public static byte[] Decompress(byte[] data_, int size_)
        {
            byte[] bytes = Decompress(data_, 0, data_.Length);
            if (bytes != null && size_ >= 0 && size_ < bytes.Length)
            {
                Array.Resize(ref bytes, size_);
            }
            return bytes;
        }

        /// <summary>
        /// Inflates count_ bytes of data_ from offset_. Null when they are not zlib.
        /// </summary>
        public static byte[] Decompress(byte[] data_, int offset_, int count_)
        {
            try
            {
                using (ZLibStream zip = new ZLibStream(new MemoryStream(data_, offset_, count_), CompressionMode.Decompress))
                using (MemoryStream output = new MemoryStream())
                {
                    byte[] buffer = new byte[BUFFER_SIZE];
                    int read;
                    while ((read = zip.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                    }
                    return output.ToArray();
                }
            }
            catch (InvalidDataException)
            {
                return null;
            }
        }
    }
}
