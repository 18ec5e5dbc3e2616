using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using DormeNia.Utilities.AppDomainUtils;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels {
  /// <summary>
  /// The dimension configuration window: the dimensioning settings saved in the app-data folder
  /// and their settings tree.
  /// </summary>
  public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails {
    public const string SettingsFileName = "DimensionConfiguration.xml";

    private SmartAssembliesTreeWindowVM _treeWindow;

    public SmartAssembliesSettingsVM Settings { get; private set; }

    public SmartAssembliesTreeWindowVM TreeWindow {
      get => _treeWindow;
      private set => SetProperty(ref _treeWindow, value);
    }

    /// <summary>
    /// Reads the saved settings (new ones where none are saved or the file can't be read) and
    /// builds their tree.
    /// </summary>
    public void Load() {
      Settings = ApplicationData.DeserializeXml(typeof( SmartAssembliesSettingsVM ), SettingsFileName, true) as SmartAssembliesSettingsVM
                 ?? SmartAssembliesSettingsVM.CreateDefault();
      TreeWindow = new SmartAssembliesTreeWindowVM(Settings);
    }

    /// <summary>
    /// Saves the settings when the result is true, then closes.
    /// </summary>
    public override void CloseView( bool result ) {
      if (result && Settings != null) {
        ApplicationData.SerializeXml(Settings, SettingsFileName);
      }
      base.CloseView(result);
    }
  }
}
