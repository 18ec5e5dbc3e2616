/*
 * Describes a framing configuration by name, guid, configuration type and structural material, in
 * a form XmlSerializer can write and read back. DisplayName is not written to XML, so a
 * deserialized instance shows its Name until a display name is set again. GetNone builds a
 * placeholder entry whose name is the description text of the NONE configuration type.
 */
namespace Ac.Revit.Framing4D.UI.ViewModels
{
    using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
    using Config = DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
    using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
    using System;
    using System.Xml.Serialization;

    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        /// <summary>
        /// Assigned through the Ct property in the constructor; the other backing fields are
        /// assigned directly.
        /// </summary>
        private Config.ConfigurationType _ct;
        public Config.ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Any null, empty or whitespace display name falls back to Name; for example "  " returns
        /// Name.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                if (String.IsNullOrWhiteSpace(_displayName))
                    return Name;
                else
                    return _displayName;
            }
            set { _displayName = value; }
        }
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Public field, so it is serialized like the properties; it stays Wood unless the
        /// constructor or a caller replaces it.
        /// </summary>
        public Autodesk.Revit.DB.Structure.StructuralMaterialType StrMaterialType = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood;

        /// <summary>
        /// Parameterless constructor that XmlSerializer needs to create instances when reading.
        /// </summary>
        public FrameConfigurationBase() { }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // The int is cast straight to the enum, so the caller must pass a value that
                // matches a StructuralMaterialType member.
                StrMaterialType = (Autodesk.Revit.DB.Structure.StructuralMaterialType)structuralMaterialType;
            }
            catch { }
            this._displayName = displayName;
        }

        public static FrameConfigurationBase GetNone()
        {
            // The guid "-1" and type NONE mark the placeholder, and material 0 is cast like any
            // other value.
            return new FrameConfigurationBase(FrameConfigurationBase.GetNoneString(), "-1",
                Config.ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
        }
    }
}
