/*
 * Code-behind for the measurement near details control; it only builds the content declared in its
 * XAML.
 */
using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>Interaction logic for MeasurementNearDetailsView.xaml</summary>
public partial class MeasurementNearDetailsView : UserControl {
  public MeasurementNearDetailsView() {
    InitializeComponent();
  }
}
