/*
 * Builds the measure rule settings control and uses the GongSolutions drag-and-drop attached
 * properties. Items can then be dragged out of and dropped into OrderedMeasureDetails.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  public partial class MeasureRuleCommonSettingsView : UserControl {
    public MeasureRuleCommonSettingsView() {
      InitializeComponent();
      DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
      DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    }
  }
}
