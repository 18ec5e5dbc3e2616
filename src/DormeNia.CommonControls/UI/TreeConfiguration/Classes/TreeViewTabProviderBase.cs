using DormeNia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DormeNia.Wpf.Extensions.Base;

namespace DormeNia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One tab of a settings tree node: its tag, caption and the pictures inside it (inner) and
    /// beside it (outer). Changes are announced, so bound pictures follow.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _displayName;
        private string _tabInnerImage;
        private string _tabOutterImage;

        public string TAG { get; set; }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetProperty(ref _tabInnerImage, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetProperty(ref _tabOutterImage, value);
        }
    }
}
