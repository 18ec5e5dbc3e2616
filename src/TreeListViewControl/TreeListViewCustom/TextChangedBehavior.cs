namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's reaction to text changes; the preloader creates one to load its part.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
