// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): the query over a
// document's elements, or over those a view shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector(Document document, ElementId viewId)
        {
            var view = (View)document.Elements.First(element => element.Id == viewId);
            _elements = document.Elements.Where(view.Shows);
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            _elements = _elements.Where(element => !(element is ElementType));
            return this;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public ICollection<ElementId> ToElementIds() => _elements.Select(element => element.Id).ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
