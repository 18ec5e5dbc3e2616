using DormeNia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DormeNia.Wpf.Extensions.ObservableCollections;

namespace DormeNia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of a settings tree: its caption, tag, icon and the tabs it shows.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            Name = name;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string Name { get; set; }

        public string TAG { get; set; }

        public string ImageResourceName { get; set; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
    }
}
