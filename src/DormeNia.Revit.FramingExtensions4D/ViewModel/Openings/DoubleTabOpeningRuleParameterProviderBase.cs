using DormeNia.Revit.FramingExtensions4D.Forms.RP;
using DormeNia.Wpf.Extensions.ObservableCollections;

namespace DormeNia.Revit.FramingExtensions4D.ViewModel.Openings
{
    /// <summary>
    /// An opening's rule parameters shown on two tabs; a parameter's value may hold the groups of
    /// the second tab.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterProviderBase
    {
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
