/*
 * Gives the utilities assembly's resource strings through one ResourceManager, created on first
 * use over the embedded Resources table. Each lookup uses the current UI culture and falls back to
 * the neutral resources.
 */
using System.Resources;

namespace DormeNia.Utilities.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx, the default product and sub product folder names.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                    _resourceManager = new ResourceManager("DormeNia.Utilities.Properties.Resources", typeof(Resources).Assembly);
                return _resourceManager;
            }
        }

        /// <summary>
        /// GetString gives null for a name the table lacks, rather than throwing.
        /// </summary>
        internal static string ApplicationData_ProductE50 => ResourceManager.GetString("ApplicationData_ProductE50");

        internal static string ApplicationData_SubProductE50 => ResourceManager.GetString("ApplicationData_SubProductE50");
    }
}
