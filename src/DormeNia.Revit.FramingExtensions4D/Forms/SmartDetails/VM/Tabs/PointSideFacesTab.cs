/*
 * Declares the side-faces counterpart of the end-faces tab: same base, delegates and GDI import,
 * with its own tag and localized image.
 */
using System.Runtime.InteropServices;
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using JetBrains.Annotations;

namespace DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase {
    /// <summary>
    /// Add/remove callbacks and their availability checks go straight to the base, so this class
    /// adds no logic of its own here.
    /// </summary>
    public PointSideFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab
    ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
        TAG         = "PointSideFacesTab";
        // Same resource folder as the end-faces tab, but the side-faces image file name is
        // localized instead.
        TabInnerImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"
                      + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }

    /// <summary>
    /// Releases a native GDI object handle; each handle should be freed only once.
    /// </summary>
    [DllImport("gdi32.dll")]
    [PublicAPI]
    public static extern bool DeleteObject(nint hObject);
}
