/*
 * Picks the family symbol for a custom join item, sized by the connecting layer width when a
 * rotated item takes its depth from the join, otherwise by the core layer width.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using DormeNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using DormeNia.Utilities;
using Autodesk.Revit.DB;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData result;
            // A connecting width equal to zero within DoubleUtilities tolerance falls to the
            // core-width branch.
            if (groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                bool keptVal = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                // The flag is set only for this GetSymbol call, then restored to its earlier
                // value.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = keptVal;
            }
            else result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            return result;
        }
    }
}
