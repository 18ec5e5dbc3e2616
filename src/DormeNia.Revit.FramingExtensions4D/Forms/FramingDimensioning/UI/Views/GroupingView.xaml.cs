using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  /// <summary>
  ///   Interaction logic for GroupingView.xaml
  /// </summary>
  public partial class GroupingView : UserControl {
    /// <summary>
    /// The grouping options panel has no code-behind logic beyond loading its XAML.
    /// </summary>
    public GroupingView() {
      InitializeComponent();
    }
  }
}
