namespace DormeNia.Wpf.Controls
{
    /// <summary>
    /// Creating one loads the WPF controls (Preloader).
    /// </summary>
    public class Preload
    {
    }
}
