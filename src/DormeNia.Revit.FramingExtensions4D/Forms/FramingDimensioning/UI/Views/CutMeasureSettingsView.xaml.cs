using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
///   Interaction logic for CutMeasureSettingsView.xaml
/// </summary>
public partial class CutMeasureSettingsView : UserControl {
  /// <summary>
  ///   Initializes a new instance of the <see cref="CutMeasureSettingsView" /> class.
  /// </summary>
  public CutMeasureSettingsView() {
    // The cut measure settings layout and bindings are defined entirely in XAML.
    InitializeComponent();
  }
}
