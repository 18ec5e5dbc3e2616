/*
 * Defines the free end to end connection sheathing tab. The constructor sets a tag shared with the
 * two FreeStartEnd tabs, a caption looked up by key, the Free-End-Outer image folder and the
 * EndConnectionTree_Tab4 name, then builds the default images.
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
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            // This assignment and the folder above must come before SetDefaultImages, which reads
            // both to build the two paths.
            BaseImageName = "EndConnectionTree_Tab4";
            //DefaultImage
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }


    }

}
