/*
 * Limits element picking to elements that pass a wrapped stud filter and belong to a bracing group
 * segment of their frame; references are always refused.
 */
using Autodesk.Revit.DB;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses;
using DormeNia.Revit.FramingExtensions4D.Classes.Selection;
using DormeNia.Revit.FramingExtensions4D.Classes.Services.Search;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : Autodesk.Revit.UI.Selection.ISelectionFilter
    {
        private readonly Autodesk.Revit.UI.Selection.ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(Autodesk.Revit.UI.Selection.ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            // Checking the stud filter first skips the frame lookup for rejected elements.
            if (!_studFilter.AllowElement(elem))
                return false;

            try
            {
                var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                
                // Without a frame or its common wall frame info, no bracing group can be searched.
                if (frame?.CommonWallFrameInfo == null)
                    return false;

                var bracingSegment = frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId);
                
                // Allow selection if element is part of a bracing group
                if (bracingSegment != null)
                    return true;
            }
            catch
            {
                // Lookup failures reject the element instead of propagating.
                return false;
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Only whole elements can be picked.
            return false;
        }
    }
}
