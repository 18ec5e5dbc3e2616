/*
 * Declares a tree-configuration tab for point end faces that takes its mouse-move image behaviour
 * from MouseMoveChangeImageTabBase, setting its own tag and localized tab image, and exposes a
 * native GDI handle release.
 */
using System.Runtime.InteropServices;
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using JetBrains.Annotations;

namespace DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase {
    /// <summary>
    /// The four weak delegates are passed unchanged to the base constructor.
    /// </summary>
    public PointEndFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab
    ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
        TAG             = "PointEndFacesTab";
        // WPF pack URI into this add-in assembly's resources; the file name goes through
        // LocalizedFileNameProvider, so the image can differ per localization.
        TabInnerImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"
                      + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }

    /// <summary>
    /// Binds Win32 GDI DeleteObject, which frees a GDI handle and returns false on failure.
    /// </summary>
    [DllImport("gdi32.dll")]
    [PublicAPI]
    public static extern bool DeleteObject(nint hObject);
}
