using DormeNia.Wpf.Extensions.Base;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels {
  /// <summary>
  /// The view model of the collapsable main window, which shows its content beside the model.
  /// </summary>
  public class AsyncMainViewModel : BindableBase {
  }
}
