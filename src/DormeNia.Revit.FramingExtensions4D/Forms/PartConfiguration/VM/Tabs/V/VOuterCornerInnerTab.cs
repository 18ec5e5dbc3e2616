/*
 * Defines the V connection tab for the outer corner, inner sheathing, using the L image name
 * LConnectionTree_Tab1 in its own V folder.
 */
using Ac.Mui;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{

    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // MouseEnter later adds _2D_ or _3D_ plus the caption image to this name.
            SetDefaultImages();
        }

    }
}
