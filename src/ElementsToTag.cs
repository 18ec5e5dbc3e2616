/*
 * Holds a view, a list of elements or linked elements, and a tagging configuration together as
 * settable properties.
 */
using Autodesk.Revit.DB;
using DormeNia.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using DormeNia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

internal class ElementsToTag
{
    public View View { get; set; }
    /// <summary>
    /// Starts null, so a list must be assigned before adding items.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }

}
