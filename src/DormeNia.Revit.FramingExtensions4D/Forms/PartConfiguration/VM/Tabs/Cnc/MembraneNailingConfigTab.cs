/*
 * Defines the membrane nailing tab. The constructor sets its tag, a localized caption looked up
 * with a default text, the CNC image folder and the MembraneNailing_Tab image name, then builds
 * the default images.
 */
using DormeNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Wpf.Extensions.Base;
using System.Text;
using System.Xml.Serialization;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath =
                        "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // BaseImagePath and BaseImageName must already be set here, because both go straight
            // into the image file names.
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
