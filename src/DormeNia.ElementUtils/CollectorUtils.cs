using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace DormeNia.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's line styles: the graphics styles of the Lines category's subcategories.
        /// </summary>
        public static List<GraphicsStyle> GetLineStyles(Document document)
        {
            return new FilteredElementCollector(document)
                .OfClass(typeof(GraphicsStyle))
                .Cast<GraphicsStyle>()
                .Where(style => style.GraphicsStyleCategory?.Parent?.BuiltInCategory == BuiltInCategory.OST_Lines)
                .ToList();
        }
    }
}
