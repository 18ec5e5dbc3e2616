/*
 * Defines the inner sheathing tab for additional opening offsets. The constructor sets a tag
 * shared with the outer variant, a caption from the inner sheathing key, the sheathing layout
 * folder and Sheathing_LayoutTree_Tab1, then builds the default images.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // The inner and outer variants differ only in their caption key and in using the Tab1
            // or Tab2 images.
            SetDefaultImages();

        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }
}
