namespace DormeNia.Wpf.Styles
{
    /// <summary>
    /// Creating one loads the WPF styles (Preloader).
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
