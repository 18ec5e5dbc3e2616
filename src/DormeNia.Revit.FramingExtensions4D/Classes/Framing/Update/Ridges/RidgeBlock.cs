/*
 * Pairs a custom connection with a settings object; the settings start out created, with both
 * flags on, so they can be read before anything is assigned.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
        public RidgeBlock() { }

        /// <summary>
        /// This has no initializer, so it stays null until a caller sets it.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;

        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
