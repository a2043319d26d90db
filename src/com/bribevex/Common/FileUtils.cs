/*
 * Wraps System.IO file calls, creating the target's directory first where a file is written.
 */
using System.IO;

namespace com.bribevex.Common
{
    /// <summary>
    /// 文件工具，写入时自动建目录
    /// </summary>
    public static class FileUtils
    {
        public static void FileCopy(string sourceFileName, string destFileName)
        {
            CreateDirectoryOf(destFileName);
            // An existing destination file is overwritten.
            File.Copy(sourceFileName, destFileName, true);
        }

        public static void FileDelete(string fileName)
        {
            // A missing file is a no-op, not an error.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }

        public static void WriteAllLines(string fileName, string[] lines)
        {
            CreateDirectoryOf(fileName);
            File.WriteAllLines(fileName, lines);
        }

        public static void WriteAllText(string fileName, string content)
        {
            CreateDirectoryOf(fileName);
            File.WriteAllText(fileName, content);
        }

        private static void CreateDirectoryOf(string fileName)
        {
            string dirName = Path.GetDirectoryName(fileName);
            // A bare file name has an empty directory part, so nothing is created and the file
            // lands in the working directory.
            if (!string.IsNullOrEmpty(dirName) && !Directory.Exists(dirName))
            {
                Directory.CreateDirectory(dirName);
            }
        }
    }
}
