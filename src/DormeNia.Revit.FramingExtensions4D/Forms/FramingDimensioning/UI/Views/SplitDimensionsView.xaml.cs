using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
///   Interaction logic for SplitDimensionsView.xaml
/// </summary>
public partial class SplitDimensionsView : UserControl {
  /// <summary>
  /// The split dimensions panel content comes entirely from XAML.
  /// </summary>
  public SplitDimensionsView() {
    InitializeComponent();
  }
}
