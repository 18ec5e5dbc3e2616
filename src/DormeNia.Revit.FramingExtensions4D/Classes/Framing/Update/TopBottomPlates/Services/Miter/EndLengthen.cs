/*
 * Describes one end of a plate by a plane, a record of how that end was lengthened, and optional
 * settings that are created on first write and passed on when the end is moved.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;

        public readonly Plane Plane;

        public AdditionalSerializableSettingsBase? Settings { get; set; }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Creates an end length at a certain point/distance along the normal, keeping the settings
        /// of the end length passed in.
        /// </summary>
        /// <returns>The new <see cref="EndLengthen"/></returns>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // The plane is moved along the normal by normal times distance, so a non-unit normal
            // scales the step; e.g. origin (0,0,0), normal (1,0,0), distance 2 gives a plane
            // through (2,0,0). The type is always ExternallyLengthenedByOtherElements, and
            // Settings stays null when endLengthen is null.
            return new(normal, origin + normal * distance,
                EndLengthenType.ExternallyLengthenedByOtherElements) { Settings = endLengthen?.Settings };
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings is created on the first write, so reads before any SetSetting call see
            // null.
            Settings ??= new();
            Settings.SetSerializedSetting(key, value);
        }
    }
}
