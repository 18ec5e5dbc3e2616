// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): the structural
// material kinds, with the API's numeric values (configurations store them as numbers).
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        Wood = 3,
        Other = 4,
        PrecastConcrete = 5,
        Generic = 6,
        Aluminum = 7
    }
}
