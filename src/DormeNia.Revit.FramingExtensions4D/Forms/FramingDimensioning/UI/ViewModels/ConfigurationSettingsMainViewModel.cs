using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels {
  /// <summary>
  /// The dialog that edits a dimensioning configuration's settings.
  /// </summary>
  public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails {
  }
}
