/*
 * Maps a Revit assembly view type to an abstract view position: front/back, left/right or
 * top/bottom. The mapping is stateless and is checked in two stages. The detail-section and
 * plan-detail predicates are tried first, then a fixed switch over specific view types.
 */
using DormeNia.Common.Extentions;
using DormeNia.Mui.CustomTags;
using DormeNia.Repository.Documents.Constructions.Assemblies.Views.ViewConfigs;
using DormeNia.Revit.FramingExtensions4D.Classes.WorkShop;
using DormeNia.WorkshopDrawings.Contracts;

namespace DormeNia.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {
            // The predicates run before the switch, so a type matched by a predicate takes that
            // predicate's position.
            if (AssemblyViewTypeUtiltes.IsDetailSectionA(assViewType))
                return (ViewTypeAbstarct.FrontBack);
            else if (AssemblyViewTypeUtiltes.IsDetailSectionB(assViewType))
                return (ViewTypeAbstarct.LeftRight);
            else if (AssemblyViewTypeUtiltes.IsPlanDetail(assViewType))
                return (ViewTypeAbstarct.TopBottom);
            else
            {
                switch (assViewType)
                {
                    case RevitAssemblyViewType.FrontFrontDimNStructuralSections:
                    case RevitAssemblyViewType.FrontFrontNStructuralSections:
                        return ViewTypeAbstarct.FrontBack;
                    case RevitAssemblyViewType.TopBottomDimPlanStructuralLevels:
                    case RevitAssemblyViewType.TopBottomPlanStructuralLevels:
                        return ViewTypeAbstarct.TopBottom;
                    case RevitAssemblyViewType.LeftRightDim:
                    case RevitAssemblyViewType.LeftRightSection:
                        return ViewTypeAbstarct.LeftRight;
                    // Any unlisted type returns INVALID instead of throwing, so callers must check
                    // for it.
                    default:
                        return (ViewTypeAbstarct.INVALID);

                }
            }
        }
    }
}
