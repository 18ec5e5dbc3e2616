using System.Reflection;
using System.Runtime.CompilerServices;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Localized texts from this assembly's string table.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The text for the code, or the code itself when the table has none. NoInlining keeps
        /// this frame, so GetExecutingAssembly names this assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, (string)null);
        }

        /// <summary>
        /// The text for the code, or the default value when the table has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }
}
