/*
 * Defines the sheathing dimensions tab. The constructor sets a tag equal to its image name, a
 * caption looked up by key, the SheatingDimensions folder and SheathingDimensionsTree_Tab1, then
 * builds the default images.
 */
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using System.Xml.Serialization;
using Ac.Mui;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            // With a wood host and no steel tool, this folder and name give
            // SheathingDimensionsTree_Tab1_2D.png and SheathingDimensionsTree_Tab1_3D.png.
            BaseImageName = "SheathingDimensionsTree_Tab1";
            //DefaultImage
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
