/*
 * Two property-only view models hold settings: one pairs a TypeSettingsVM for vertical elements
 * with one for horizontal elements, and each TypeSettingsVM holds five RuleParameterExtended
 * values.
 */
namespace DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    public class TypeSettingsVM
    {
        /// <summary>
        /// These auto-properties have no initializer or constructor, so each stays null until a
        /// caller assigns it.
        /// </summary>
        public DormeNia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended SelectedType { get; set; }
        public DormeNia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended Width { get; set; }
        public DormeNia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended Depth { get; set; }
        public DormeNia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended DepthByLayer { get; set; }
        public DormeNia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended UseForAll { get; set; }
    }
}
