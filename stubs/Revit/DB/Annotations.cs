// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): the annotation
// elements that the add-in keeps references to.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }
}
