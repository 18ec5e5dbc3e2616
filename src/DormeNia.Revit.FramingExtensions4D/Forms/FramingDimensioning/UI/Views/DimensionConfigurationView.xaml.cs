/*
 * Code-behind for a user control that only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  public partial class DimensionConfigurationView : UserControl {
    public DimensionConfigurationView() {
      InitializeComponent();
    }
  }
}
