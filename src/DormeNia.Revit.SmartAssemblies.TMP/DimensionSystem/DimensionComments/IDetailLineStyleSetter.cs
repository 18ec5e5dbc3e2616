/*
 * Declares one operation that may apply a named line style to a Revit detail curve.
 */
using Autodesk.Revit.DB;

namespace DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public interface IDetailLineStyleSetter
    {
        void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName);
    }
}
