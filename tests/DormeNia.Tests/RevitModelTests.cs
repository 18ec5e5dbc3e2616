/*
 * Checks model helpers against a lightweight document, element and style model built in the tests.
 * DetailLineStyleSetter changes a detail curve's style only when a Lines subcategory of exactly
 * that name exists and the curve lists it as valid, and it collects the styles once on first use.
 * ViewBoxFilter passes elements shown in the view but not element types. LineComparer treats lines
 * with equal end points in the same order as equal. Two records print their fields.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DormeNia.Geometry;
using DormeNia.Revit.Extentions.Calculate.Heating;
using DormeNia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments;
using DormeNia.Revit.SmartAssemblies.TMP.Rebars;
using DormeNia.Revit.SmartAssemblies.TMP.ToExtensions;
using Xunit;

namespace DormeNia.Tests
{
    public class DetailLineStyleSetterTests
    {
        /// <summary>
        /// Each test gets a fresh document, because xUnit constructs the class anew for every test.
        /// </summary>
        private readonly Document _document = new Document();
        private readonly Category _lines = new Category("Lines", BuiltInCategory.OST_Lines);
        private readonly GraphicsStyle _thin;
        private readonly GraphicsStyle _dashed;
        private readonly GraphicsStyle _hidden;
        private readonly DetailCurve _line;
        private readonly DetailLineStyleSetter _setter;

        public DetailLineStyleSetterTests()
        {
            _thin = new GraphicsStyle(_document, new Category("Thin Lines", parent: _lines));
            _dashed = new GraphicsStyle(_document, new Category("Dashed", parent: _lines));
            _hidden = new GraphicsStyle(_document, new Category("Hidden", parent: _lines));
            // A style outside the Lines category, used to show that such names are not matched.
            new GraphicsStyle(_document, new Category("Walls"));
            // The curve starts as Thin Lines and accepts only Thin Lines and Dashed, so Hidden
            // exists but is not allowed for it.
            _line = new DetailCurve(_document, _thin, new[] { _thin, _dashed });
            _setter = new DetailLineStyleSetter(_document);
        }

        [Fact]
        public void TheNamedStyleIsSetWhenTheCurveAllowsIt()
        {
            _setter.SetDetailLineStyleIfNeeded(_line, "Dashed");

            Assert.Same(_dashed, _line.LineStyle);
        }

        /// <summary>
        /// Name matching is case-sensitive: "dashed" does not find "Dashed", and neither a
        /// non-Lines style nor a style the curve disallows is applied.
        /// </summary>
        [Theory]
        [InlineData("Unknown")]
        [InlineData("dashed")]
        [InlineData("Hidden")]
        [InlineData("Walls")]
        public void AnyOtherNameLeavesTheLineAsItWas(string name)
        {
            _setter.SetDetailLineStyleIfNeeded(_line, name);
            // A null curve is ignored without throwing.
            _setter.SetDetailLineStyleIfNeeded(null, "Dashed");

            Assert.Same(_thin, _line.LineStyle);
        }

        [Fact]
        public void StylesAddedAfterTheFirstUseAreNotFound()
        {
            // This first call fixes the set of styles the setter knows, so the style created after
            // it is never found.
            _setter.SetDetailLineStyleIfNeeded(_line, "Thin Lines");
            var late = new GraphicsStyle(_document, new Category("Late", parent: _lines));
            var line = new DetailCurve(_document, _thin, new[] { _thin, late });

            _setter.SetDetailLineStyleIfNeeded(line, "Late");

            Assert.Same(_thin, line.LineStyle);
        }
    }

    public class ViewBoxFilterTests
    {
        [Fact]
        public void OnlyTheViewsElementsAreAllowed()
        {
            var document = new Document();
            var view = new View(document, "Plan");
            var shown = new Element(document, "shown");
            var hidden = new Element(document, "hidden");
            var type = new ElementType(document, "type");
            view.Show(shown);
            view.Show(type);

            var filter = new ViewBoxFilter(view);

            Assert.True(filter.Allow(shown));
            Assert.False(filter.Allow(hidden));
            Assert.False(filter.Allow(type));
            // A null element passes the filter.
            Assert.True(filter.Allow(null));
        }
    }

    public class LineComparerTests
    {
        [Fact]
        public void LinesWithTheSameEndPointsAreOne()
        {
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 1, 0));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 1, 0));
            // The same points in the opposite order count as a different line, hence two entries
            // in the set.
            var reversed = Line.CreateBound(new XYZ(2, 1, 0), new XYZ(0, 0, 0));

            var set = new HashSet<Line>(new LineComparer()) { a, b, reversed };

            Assert.True(new LineComparer().Equals(a, b));
            Assert.Equal(2, set.Count);
        }

        [Fact]
        public void LineAndReferenceKeepsItsOwnCopyOfTheLine()
        {
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 1));

            var pair = new LineAndReference(line, null);

            // The pair holds a distinct Line instance that is equal by end points to the one
            // passed in.
            Assert.NotSame(line, pair.L);
            Assert.True(new LineComparer().Equals(line, pair.L));
        }
    }

    public class RecordTextTests
    {
        [Fact]
        public void RecordsPrintTheirValues()
        {
            var symbol = new FamilySymbol(new Document(), "Radiator");
            var radiator = new RadiatorSymbolInfo(symbol, 1500, 2);
            var mark = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "4" };

            // The radiator prints its symbol id, power and length, and unset sort mark fields
            // print as empty.
            Assert.Equal("symbolId=1;Power=1500;Length=2", radiator.ToString());
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 4, Last Calculated Index : ", mark.ToString());
        }
    }
}
