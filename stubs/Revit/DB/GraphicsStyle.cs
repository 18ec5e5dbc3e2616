// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): categories, the
// graphics styles of their subcategories (line styles are those under the Lines category) and
// detail curves, which draw with one of the line styles they allow.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Lines = -2000051
    }

    public class Category
    {
        public Category(string name, BuiltInCategory builtInCategory = BuiltInCategory.INVALID, Category parent = null)
        {
            Name = name;
            BuiltInCategory = builtInCategory;
            Parent = parent;
        }

        public string Name { get; }

        public BuiltInCategory BuiltInCategory { get; }

        public Category Parent { get; }
    }

    public class GraphicsStyle : Element
    {
        /// <summary>
        /// The style of the category, named after it.
        /// </summary>
        public GraphicsStyle(Document document, Category category) : base(document, category.Name)
        {
            GraphicsStyleCategory = category;
        }

        public Category GraphicsStyleCategory { get; }
    }

    public class DetailCurve : Element
    {
        private readonly List<ElementId> _lineStyleIds;

        public DetailCurve(Document document, GraphicsStyle lineStyle, IEnumerable<GraphicsStyle> allowedLineStyles) : base(document)
        {
            LineStyle = lineStyle;
            _lineStyleIds = allowedLineStyles.Select(style => style.Id).ToList();
        }

        public Element LineStyle { get; set; }

        /// <summary>
        /// The line styles this curve may take.
        /// </summary>
        public ICollection<ElementId> GetLineStyleIds() => _lineStyleIds.ToList();
    }
}
