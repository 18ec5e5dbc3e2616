/*
 * Code-behind for the global geometry measure settings control; it only loads the control's XAML
 * content.
 */
using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
/// </summary>
public partial class GlobalGeometryMeasureSettingsView : UserControl {
  public GlobalGeometryMeasureSettingsView() {
    InitializeComponent();
  }
}
