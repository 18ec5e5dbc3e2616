using System.Linq;

namespace DormeNia.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Characters that no Windows file or folder name may hold.
        /// </summary>
        private static readonly char[] InvalidNameChars = "<>:\"|?*".ToCharArray();

        /// <summary>
        /// Replaces the characters that a file name can't hold with an underscore. Backslashes
        /// and slashes stay, so the subfolders a name carries are kept.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return fileName;
            return new string(fileName.Select(c => c < 32 || InvalidNameChars.Contains(c) ? '_' : c).ToArray());
        }
    }
}
