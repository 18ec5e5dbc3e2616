namespace DormeNia.Wpf.Extensions
{
    /// <summary>
    /// Creating one loads the WPF extensions (Preloader).
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
