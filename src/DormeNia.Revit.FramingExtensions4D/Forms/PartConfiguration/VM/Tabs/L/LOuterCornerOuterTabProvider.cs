/*
 * Defines the L connection tab for the outer corner, outer sheathing. It is set up like the other
 * L tabs, with its own caption key, the Outer-Corner-Outer-Sheating folder and the
 * LConnectionTree_Tab3 image name.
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
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase

    {
        public bool IsModification { get; set; }

        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            // Moving the mouse off a caption calls this again, which restores the images built
            // here.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }


    }



}
