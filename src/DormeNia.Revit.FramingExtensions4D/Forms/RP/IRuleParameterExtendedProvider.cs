using DormeNia.Revit.FramingExtensions4D.Classes.Mark;

namespace DormeNia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A group of rule parameters shown under one caption in a configuration tab.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string GroupName { get; }

        StudType StudsType { get; }

        string DisplayName { get; set; }
    }
}
