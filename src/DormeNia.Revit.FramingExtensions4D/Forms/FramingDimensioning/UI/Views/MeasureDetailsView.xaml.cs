using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  /// <summary>
  /// Interaction logic for MeasureDetailsView.xaml
  /// </summary>
  public partial class MeasureDetailsView : UserControl {
    /// <summary>
    /// The measure details panel is defined in XAML with no extra setup here.
    /// </summary>
    public MeasureDetailsView() {
      InitializeComponent();
    }
  }
}
