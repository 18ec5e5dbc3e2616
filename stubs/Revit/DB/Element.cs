// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): elements, their
// ids and the document that holds them, in memory.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();

        public static bool operator ==(ElementId a, ElementId b) => Equals(a, b);

        public static bool operator !=(ElementId a, ElementId b) => !Equals(a, b);
    }

    /// <summary>
    /// A new element joins its document and gets the document's next id.
    /// </summary>
    public class Element
    {
        public Element(Document document, string name = "")
        {
            Document = document;
            Name = name;
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        public Document Document { get; }

        public virtual string Name { get; set; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document, string name = "") : base(document, name) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, string name = "") : base(document, name) { }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
    }
}
