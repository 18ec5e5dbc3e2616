/*
 * Reads and sets one path's creation and last-write times by passing the call to the File class.
 * The times are local times, as File's non-UTC methods use.
 */
using System;
using System.IO;

namespace DormeNia.Utilities.FileUtils
{
    /// <summary>
    /// Reads and sets a file's dates.
    /// </summary>
    public static class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path)
        {
            return File.GetCreationTime(path);
        }

        /// <summary>
        /// File.SetCreationTime needs the file to exist and throws for a missing path, as does
        /// SetLastWriteTime below.
        /// </summary>
        public static void SetCreationTime(string path, DateTime time)
        {
            File.SetCreationTime(path, time);
        }

        public static DateTime GetLastWriteTime(string path)
        {
            return File.GetLastWriteTime(path);
        }

        public static void SetLastWriteTime(string path, DateTime time)
        {
            File.SetLastWriteTime(path, time);
        }
    }
}
