using DormeNia.Revit.FramingExtensions4D.Classes.Mark;
using DormeNia.Revit.FramingExtensions4D.Forms.RP;
using DormeNia.Wpf.Extensions.Base;

namespace DormeNia.Revit.FramingExtensions4D.ViewModel
{
    /// <summary>
    /// Base of the rule parameter groups: tag, group name, stud type and caption.
    /// </summary>
    public class RuleParameterProviderBase : BindableBase, IRuleParameterExtendedProvider
    {
        private string _displayName;

        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }
    }
}
