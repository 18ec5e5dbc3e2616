// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): a view, which
// shows the elements put into it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private readonly HashSet<ElementId> _shown = new HashSet<ElementId>();

        public View(Document document, string name = "") : base(document, name) { }

        public void Show(Element element)
        {
            _shown.Add(element.Id);
        }

        internal bool Shows(Element element) => _shown.Contains(element.Id);
    }
}
