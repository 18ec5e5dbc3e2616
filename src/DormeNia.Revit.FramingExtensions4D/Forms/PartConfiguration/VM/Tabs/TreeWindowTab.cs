/*
 * A tree view tab that takes its caption and tag from the caller unchanged, with none of the hover
 * image handling the other tabs have.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
