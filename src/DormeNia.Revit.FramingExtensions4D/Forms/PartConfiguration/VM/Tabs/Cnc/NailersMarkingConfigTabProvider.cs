/*
 * Defines the nailers marking tab; its tag is the class name without the Provider suffix. The
 * constructor sets that tag, a localized caption with a default text, the CNC folder and the
 * NailersMarking_Tab image name.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Wpf.Extensions.Base;
using System.Text;
using System.Xml.Serialization;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // Hovering a caption later replaces these with NailersMarking_Tab_2D_<image>.png and
            // NailersMarking_Tab_3D_<image>.png.
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
