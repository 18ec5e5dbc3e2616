/*
 * Holds two settable settings: a wood-or-steel framing type and a library path string.
 */
namespace DormeNia.Revit.FramingExtensions4D
{
    public class DevConfig
    {
        public enum FramingToolType { wood,steel}
        public FramingToolType FramingType { get; set; }
        public string LibraryPath { get; set; }
    }
}
