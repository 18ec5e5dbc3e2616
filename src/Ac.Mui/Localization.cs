using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DormeNia.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    /// <summary>
    /// Localized texts from an assembly's string table, the resources named
    /// "&lt;assembly name&gt;.Strings", in the language that ConfigAppDomain holds. A language
    /// without a table of its own falls back to the neutral table.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> Tables = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// The calling assembly's text for the code, or the code itself. NoInlining keeps the
        /// caller's frame, so GetCallingAssembly names it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return GetString(Assembly.GetCallingAssembly(), code, (string)null);
        }

        /// <summary>
        /// The assembly's text for the code; without one the default value, and with no default
        /// value the code itself.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            return Lookup(assembly, code) ?? defaultValue ?? code;
        }

        /// <summary>
        /// The assembly's text for the name (or the name itself) with the arguments formatted
        /// into it.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            return string.Format(GetString(assembly, name, (string)null), arguments);
        }

        /// <summary>
        /// Replaces the Text of the container and of every control nested in it by the calling
        /// assembly's text for the code it holds. A Text that is no code stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = Lookup(assembly, control.Text) ?? control.Text;
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }

        /// <summary>
        /// The table's text for the code, or null when the code or the table is missing.
        /// </summary>
        private static string Lookup(Assembly assembly, string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            try
            {
                ResourceManager strings;
                lock (Tables)
                {
                    if (!Tables.TryGetValue(assembly, out strings))
                        Tables[assembly] = strings = new ResourceManager(assembly.GetName().Name + ".Strings", assembly);
                }
                return strings.GetString(code, GetCulture());
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        private static CultureInfo GetCulture()
        {
            try
            {
                return CultureInfo.GetCultureInfo(ConfigAppDomain.GetDesiredLanguage());
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}
