using System;
using System.IO;
using DormeNia.Utilities.AppDomainUtils;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file's name for the current language: as given for the neutral language (English),
        /// otherwise with the language before the extension, e.g. "Tab_2D_X_de.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();
            if (string.Equals(language, "en", StringComparison.OrdinalIgnoreCase))
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
