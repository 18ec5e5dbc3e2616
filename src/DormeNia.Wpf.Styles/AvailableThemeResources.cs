/*
 * Collects the theme resource sets available to the styles: one common set shared by all themes,
 * plus a lookup from theme type to its resources, filled with Light and Dark on construction.
 */
using System.Collections.Generic;

namespace DormeNia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
        

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableThemeResources"/> class.
        /// </summary>
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type can be registered only once here.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
