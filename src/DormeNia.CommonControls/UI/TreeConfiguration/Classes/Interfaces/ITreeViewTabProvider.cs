namespace DormeNia.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab that a settings tree node shows.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
