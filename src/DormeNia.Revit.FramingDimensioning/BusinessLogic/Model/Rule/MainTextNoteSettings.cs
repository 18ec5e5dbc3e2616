/*
 * Pairs a text note formula with general text note settings, and synchronizes each formula as it
 * is assigned.
 */
using DormeNia.WorkshopDrawings.TextNote;
using DormeNia.WorkshopDrawings.TextNote.TextNoteFormula;

namespace DormeNia.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // Assigning null stores null and skips the synchronization call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
