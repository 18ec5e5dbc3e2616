/*
 * Defines the exterior sheathing nailing tab, whose captions come from the caller. The constructor
 * looks up the tab caption and the group box caption from the two key and default pairs it
 * receives. It then sets the CNC nailing images and builds their default paths.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Wpf.Extensions.Base;
using System;
using System.Text;
using System.Xml.Serialization;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, String displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            // The tag is fixed, so instances built with different captions still share it.
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
