namespace DormeNia.Revit.FramingExtensions4D
{
    using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
    using DormeNia.Revit.FramingExtensions4D.Classes.Mark;
    using Autodesk.Revit.DB;

    /// <summary>
    /// this class extends framing mark parameters with framing layer part number
    /// </summary>
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        /// <summary>
        /// Framing layer part number
        /// </summary>
        public string FramingLayer { get; set; } = "";

        /// <summary>
        /// framing main part number
        /// </summary>
        public string Framing { get; set; }

        /// <summary>
        /// apply all parameter values to corresponding parameters of  revit element
        /// </summary>
        public new void Apply(Element element, bool applyFmWoodGrade = false)
        {
            // main part number and framing layer part number need to be applied to element before WoodGrade is set in MarkParameter.Apply method
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            // Framing and Framing Layer are written before base.Apply runs, because the existing
            // comment says the wood grade step in MarkParameters.Apply needs them. Keep this
            // order. Because Apply is declared with new rather than override, a call through a
            // MarkParameters reference runs only the base method and skips these two values.
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
            // The applyFmWoodGrade flag is passed on unchanged, so this class never decides on its
            // own whether the wood grade is written.
            base.Apply(element, applyFmWoodGrade);
        }
    }
}
