/*
 * Plain mutable data holder pairing a ridge with its left and right profile segments, a beam count
 * and a ridge block.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Public fields with no constructor: reference fields start null and this count starts at
        /// zero until a caller assigns them.
        /// </summary>
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
    }
}
