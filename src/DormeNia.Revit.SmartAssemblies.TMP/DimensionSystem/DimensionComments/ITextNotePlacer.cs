/*
 * Declares the contract for building extended text-note records from a list of dimension
 * descriptions. The dimensioning type and the priority item type are passed along so an
 * implementation can choose which notes to create. The returned list is built from these inputs.
 */
using DormeNia.Revit.FramingDimensioning;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using DormeNia.WorkshopDrawings.TextNote.Persistance;
using DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem;
using System.Collections.Generic;

namespace DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public interface ITextNotePlacer
    {
        List<TextNoteExtendedInfo> CreateTextNotes(
            List<DimensionInfo> all,
            DimensioningType dimType,
            DimensionableItemType priorityType);
    }
}
