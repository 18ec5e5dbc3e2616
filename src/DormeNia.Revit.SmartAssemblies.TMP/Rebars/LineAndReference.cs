/*
 * Pairs a Revit line with a reference, keeping its own clone of the line when cloning succeeds.
 */
using Autodesk.Revit.DB;

namespace DormeNia.Revit.SmartAssemblies.TMP.Rebars;

public class LineAndReference
{
    public Line L;
    public Reference R;

    public LineAndReference(Line line, Reference reference)
    {
        L = line;
        R = reference;

        if (line != null)
        {
            try
            {
                // If cloning throws, L keeps the given line.
                L = line.Clone() as Line;
            }
            catch
            {
            }
        }
    }
}
