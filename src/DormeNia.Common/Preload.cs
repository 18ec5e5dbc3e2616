namespace DormeNia.Common
{
    /// <summary>
    /// Creating one loads the shared UI part (Preloader).
    /// </summary>
    public class Preload
    {
    }
}
