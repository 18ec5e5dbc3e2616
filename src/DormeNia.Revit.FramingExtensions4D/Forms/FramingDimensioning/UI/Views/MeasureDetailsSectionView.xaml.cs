/*
 * Code-behind for the measure details section control; construction just loads its XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsSectionView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl {
  public MeasureDetailsSectionView() {
    InitializeComponent();
  }
}
