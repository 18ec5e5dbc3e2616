/*
 * Defines the element identification tab for CNC settings. The constructor sets the tag, a caption
 * looked up with a key and a default text, the CNC image folder and the CNC_Mark_Tab image name,
 * then builds the default images.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Wpf.Extensions.Base;
using System.Text;
using System.Xml.Serialization;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification",
                "Element Identification");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // With a wood host and no steel tool this gives CNC_Mark_Tab_2D.png and
            // CNC_Mark_Tab_3D.png in the CNC folder.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
