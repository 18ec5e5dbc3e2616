/*
 * Snapshots the ids of non-type elements collected for a view, then tests elements against that
 * snapshot.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Linq;

namespace DormeNia.Revit.SmartAssemblies.TMP.ToExtensions;

public class ViewBoxFilter
{
    private readonly List<ElementId> _visibleIds;
    public ViewBoxFilter(View v)
    {
        try
        {
            // If this throws, the list stays null and Allow returns true.
            _visibleIds = new FilteredElementCollector(v.Document, v.Id).WhereElementIsNotElementType().ToElementIds().ToList();
        }
        catch
        {
        }
    }

    public bool Allow(Element element)
    {
        try
        {
            if (element != null)
                return _visibleIds.Contains(element.Id);
        }
        catch
        {
        }
        // Null elements are allowed too.
        return true;
    }
}
