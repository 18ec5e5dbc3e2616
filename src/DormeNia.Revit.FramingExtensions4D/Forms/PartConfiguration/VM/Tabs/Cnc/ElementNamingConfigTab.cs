/*
 * Defines a second element identification tab with the same tag, caption and images as
 * ElementIdNameConfigTab. The constructor ends by building the default images.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Wpf.Extensions.Base;
using System.Text;
using System.Xml.Serialization;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            // This TAG equals the one in ElementIdNameConfigTab, so TAG alone does not tell the
            // two tabs apart.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification",
                "Element Identification");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
