using System.Windows.Forms;
using DormeNia.Utilities.AppDomainUtils;

namespace DormeNia.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the message with the icon, titled with the component's display name. With topMost
        /// the box shows in front of every window, the host's included.
        /// </summary>
        public static void ShowMessage1(string message, MessageBoxIcon icon, bool topMost)
        {
            MessageBox.Show(message, ConfigAppDomain.GetComponentDisplayName(), MessageBoxButtons.OK, icon,
                MessageBoxDefaultButton.Button1, topMost ? MessageBoxOptions.DefaultDesktopOnly : 0);
        }
    }
}
