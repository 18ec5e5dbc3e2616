using System.Collections.ObjectModel;

namespace DormeNia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings window's tree: its nodes and the settings object their tabs show.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }

        public ObservableCollection<object> TreeNodes { get; } = new ObservableCollection<object>();
    }
}
