using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
///   Interaction logic for MeasureNearDetailsView.xaml
/// </summary>
public partial class MeasureNearDetailsView : UserControl {
  /// <summary>
  ///   Initializes a new instance of the <see cref="MeasureNearDetailsView" /> class.
  /// </summary>
  public MeasureNearDetailsView() {
    // The nearest-details measure panel loads its layout and bindings from XAML alone.
    InitializeComponent();
  }
}
