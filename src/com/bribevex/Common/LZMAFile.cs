/*
 * CompressAsync runs Compress on the thread pool and yields each frame until it finishes.
 * Exceptions are only logged, so the caller can't tell failure from success. Compress writes the
 * header itself, then streams the data through the encoder.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading.Tasks;
using SharpCompress.Compressors.LZMA;

namespace com.bribevex.Common
{
    /// <summary>
    /// LZMA文件压缩(.lzma格式：5字节属性 + 8字节原长度 + 数据)
    /// </summary>
    public static class LZMAFile
    {
        /// <summary>
        /// 在后台线程压缩，协程每帧等待直到完成
        /// </summary>
        public static IEnumerator CompressAsync(string sourceFilePath, string destFilePath)
        {
            Task task = Task.Run(() => Compress(sourceFilePath, destFilePath));
            while (!task.IsCompleted)
            {
                yield return null;
            }
            if (task.IsFaulted)
            {
                LogManager.LogException(task.Exception.GetBaseException());
            }
        }

        private static void Compress(string sourceFilePath, string destFilePath)
        {
            using (FileStream input = File.OpenRead(sourceFilePath))
            using (FileStream output = File.Create(destFilePath))
            {
                LzmaStream lzma = new LzmaStream(new LzmaEncoderProperties(), false, output);
                output.Write(lzma.Properties, 0, lzma.Properties.Length);
                // The length is written as 8 bytes in the machine's byte order, before any
                // compressed data.
                output.Write(BitConverter.GetBytes(input.Length), 0, 8);
                input.CopyTo(lzma);
                // The encoder is disposed before the using block closes output, so its final data
                // is flushed while output is still open.
                lzma.Dispose();
            }
        }
    }
}
