using System.IO;

namespace DormeNia.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A temporary file name in the same folder as the file, e.g. "a.xml" gives "a.xml.tmp".
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            return Path.Combine(Path.GetDirectoryName(fullPath), Path.GetFileName(fullPath) + ".tmp");
        }
    }
}
