/*
 * Defines the start end connection tab for the inner sheathing. The constructor sets the
 * PartEndConnectionSettingsTab tag, a caption looked up by key, the Start-End-Connection-Inner
 * folder and the EndConnectionTree_Tab1 name, then builds the default images.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Xml.Serialization;
using Ac.Mui;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            // For a steel tool on a wood host, GetBaseImagePath swaps the Images folder for
            // ImagesM before this name is appended.
            BaseImageName = "EndConnectionTree_Tab1";
            //DefaultImage
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }

}
