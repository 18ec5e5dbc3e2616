using System.ComponentModel;

namespace DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of framing a configuration builds.
    /// </summary>
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting,
        [Description("<None>")]
        NONE
    }
}
