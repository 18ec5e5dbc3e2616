/*
 * Holds one row of a sort-mark view as plain strings: the current and new mark, the current,
 * previous and calculated sort-mark ids, and a ToString that prints every value on one line.
 */
using Autodesk.Revit.DB;
using DormeNia.ElementUtils;

namespace DormeNia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }

        public string NewMark { get; set; }

        public string SortMarkId { get; set; }

        public string LastSortMarkId { get; set; }

        public string CalculatedSortMarkId { get; set; }

        /// <summary>
        /// Bir önceki hesaplanmış indeks.
        /// </summary>
        public string LastCalculatedSortMarkId { get; set; }


        public override string ToString()
        {
            // The two calculated ids are labelled "Index" in this text, not by their property
            // names.
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
