using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;

namespace DormeNia.Revit.FramingExtensions4D
{
    /// <summary>
    /// The state of the framing tool that every window reads: the host being framed, its material
    /// and whether the steel or the wood tool runs.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// The material kind of the host element.
        /// </summary>
        public enum ElementFrameHostType
        {
            WOOD,
            CONCRETE
        }

        public static ElementFrameHostType FRAME_HOST_TYPE = ElementFrameHostType.WOOD;

        public static FrameHostType FRAME_HOST = FrameHostType.WallFrame;

        public static DevConfig.FramingToolType FRAMING_TOOL = DevConfig.FramingToolType.wood;

        public static bool IsRoof()
        {
            return FRAME_HOST == FrameHostType.RoofFrame;
        }

        public static bool IsSteelTool()
        {
            return FRAMING_TOOL == DevConfig.FramingToolType.steel;
        }

        /// <summary>
        /// True while a concrete host is framed.
        /// </summary>
        public static bool IsConcreteTool()
        {
            return FRAME_HOST_TYPE == ElementFrameHostType.CONCRETE;
        }

        /// <summary>
        /// The localized word for the current host, e.g. "Wall".
        /// </summary>
        public static string GetFrameHostString()
        {
            return FramingLocalizationUtils.GetString("enumFrameHostType" + FRAME_HOST);
        }
    }

    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the configuration trees, whatever the configuration hides.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
