/*
 * Code-behind for the global geometry control, which only builds the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  /// <summary>
  ///   Interaction logic for GlobalGeometryView.xaml
  /// </summary>
  public partial class GlobalGeometryView : UserControl {
    public GlobalGeometryView() {
      InitializeComponent();
    }
  }
}
