/*
 * Adds a wall thickness value to the base configuration, set in code and never read from XML.
 */
namespace Ac.Revit.Framing4D.UI.ViewModels
{
    using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
    using Config = DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
    using System.Xml.Serialization;

    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// Not written to XML, so a deserialized instance keeps -1 until code sets it.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1d;

        public FrameConfigurationBaseSmartWalls() : base() { }

        /// <summary>
        /// No display name is passed on, so DisplayName falls back to Name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
            : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
