using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace DormeNia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Retrieves a localized string from this assembly's resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // NoInlining keeps this frame real, so GetExecutingAssembly always names this assembly
            // and lookups hit its own resources.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Localized multiple arguments
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Unlike the overload above, this one uses the calling assembly, so text comes from
            // the caller's resources; NoInlining keeps that caller from shifting.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments);
        }
        /// <summary>
        /// Loop through form controls and change their Text, changes even controls contained in other control
        /// </summary>
        public static void SetControlsText(Control container)
        {
            // Nested controls are relabeled as well, not only direct children.
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
