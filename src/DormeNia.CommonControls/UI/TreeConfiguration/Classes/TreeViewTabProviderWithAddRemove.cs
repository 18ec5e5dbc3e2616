using System.Windows.Input;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DormeNia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user can add again or remove: its commands hand the tab to the add and
    /// remove actions it was built with, while the optional checks allow it.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        /// <summary>
        /// The tab passes itself as the argument, so one add or remove action can serve many tabs.
        /// </summary>
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        /// <summary>
        /// The outer image shows until a caller turns it off.
        /// </summary>
        private bool _tabOutterImageVisible = true;
        private string _groupBoxDisplayName;
        private object _data;

        /// <summary>
        /// Without checks, both commands are enabled whenever their action was given.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null) { }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            // Execute assumes an action is set; CanExecute is false without one, and a missing
            // check counts as allowed.
            AddTabCommand = new RelayCommandWithRS(_ => _addTabAction.Execute(this),
                _ => _addTabAction != null && (_canAddTab == null || _canAddTab.Execute()));
            RemoveTabCommand = new RelayCommandWithRS(_ => _removeTabAction.Execute(this),
                _ => _removeTabAction != null && (_canRemoveTab == null || _canRemoveTab.Execute()));
        }

        public ICommand AddTabCommand { get; }

        public ICommand RemoveTabCommand { get; }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set => SetProperty(ref _tabOutterImageVisible, value);
        }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            set => SetProperty(ref _groupBoxDisplayName, value);
        }

        /// <summary>
        /// The settings the tab shows.
        /// </summary>
        public object Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }
    }
}
