namespace HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help window; the preloader creates one to load its part.
    /// </summary>
    public class HelpItem
    {
    }
}
