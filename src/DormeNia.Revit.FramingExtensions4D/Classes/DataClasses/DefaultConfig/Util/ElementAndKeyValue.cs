/*
 * Pairs a Revit element with a KeyValue so both travel together as one object.
 */
namespace DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

using Autodesk.Revit.DB;
using ElementExtentions.StorageClasses;
public class ElementAndKeyValue
{
    public Element Element;
    public KeyValue KeyValue;

    /// <summary>
    /// Stores both arguments as given, with no null checks.
    /// </summary>
    public ElementAndKeyValue(Element element, KeyValue keyValue)
    {
        Element = element;
        KeyValue = keyValue;
    }
}
