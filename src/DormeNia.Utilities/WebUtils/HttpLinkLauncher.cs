using System.Diagnostics;

namespace DormeNia.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link in the system's browser. An empty link opens nothing.
        /// </summary>
        public static void OpenLink(string link)
        {
            if (string.IsNullOrWhiteSpace(link))
                return;
            Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
        }
    }
}
