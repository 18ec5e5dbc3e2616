using System.IO;

namespace DormeNia.Utilities
{
    /// <summary>
    /// File system calls used by the app-data helpers.
    /// </summary>
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// A missing file is not an error.
        /// </summary>
        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Copies over an existing target.
        /// </summary>
        public static void CopyFile(string source, string target)
        {
            File.Copy(source, target, true);
        }
    }
}
