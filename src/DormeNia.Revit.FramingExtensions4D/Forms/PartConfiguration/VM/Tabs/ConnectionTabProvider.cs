/*
 * Defines the T connection inner sheathing tab. The constructor sets a tag shared with the L and V
 * corner tabs, a caption looked up by key, the T image folder and the TConnectionTree_Tab1 name,
 * then builds the default images.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using System.Xml.Serialization;
using Ac.Mui;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // For a wood host without a steel tool this gives TConnectionTree_Tab1_2D.png and
            // TConnectionTree_Tab1_3D.png in the T folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }


    }

}
