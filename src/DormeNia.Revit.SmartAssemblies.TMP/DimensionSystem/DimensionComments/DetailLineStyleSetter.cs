/*
 * Assigns a named line style to a Revit detail curve, but only when a style with that name is
 * found and the curve lists it among its allowed styles. The document's line styles are collected
 * once, on first use, and cached for later calls.
 */
using DormeNia.ElementUtils;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public class DetailLineStyleSetter : IDetailLineStyleSetter
    {
        Document _doc;
        List<GraphicsStyle> _lineStyles;

        public DetailLineStyleSetter(Document doc)
        {
            _doc = doc;
        }

        List<GraphicsStyle> LineStyles
        {
            get
            {
                // A null cache, at the start or after the setter assigns null, triggers a fresh
                // collection.
                if (_lineStyles == null)
                {
                    _lineStyles = GetLineStyles();
                }
                return _lineStyles;
            }
            set { _lineStyles = value; }
        }

        List<GraphicsStyle> GetLineStyles()
        {
            return CollectorUtils.GetLineStyles(_doc);
        }

        public void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName)
        {
            if (line != null)
            {
                GraphicsStyle lineStyle = LineStyles.Find(x => x.Name == lineStyleName);
                // A missing name or a style the curve does not allow leaves the curve unchanged.
                if (lineStyle != null && line.GetLineStyleIds().Contains(lineStyle.Id))
                {
                    line.LineStyle = lineStyle;
                }
            }
        }
    }
}
