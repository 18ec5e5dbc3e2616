/*
 * Holds one configuration tab for binding: Name, ImageResourceName and IsVisible raise
 * PropertyChanged through SetProperty when their value changes, while TAG and the group collection
 * are plain properties.
 */
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.ObservableCollections;

namespace DormeNia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of the framing configuration tree: its caption, icon, visibility and the rule
    /// parameter groups it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended : BindableBase
    {
        private string _name;
        private string _imageResourceName;
        /// <summary>
        /// A new tab starts visible.
        /// </summary>
        private bool _isVisible = true;

        public string TAG { get; set; }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string ImageResourceName
        {
            get => _imageResourceName;
            set => SetProperty(ref _imageResourceName, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Starts as an empty list, so a new tab never holds null here; assigning another list
        /// raises no PropertyChanged.
        /// </summary>
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
