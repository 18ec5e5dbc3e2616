/*
 * Defines the L connection tab for the inner corner, inner sheathing. The constructor sets the tag
 * shared by all L, V and T connection tabs, a caption looked up by key, the matching L image
 * folder and LConnectionTree_Tab2, then builds the default images.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using System.Xml.Serialization;
using Ac.Mui;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // VInnerCornerInnerTab uses the same image name in a V folder, so only the folder
            // separates their pictures.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
