/*
 * Shows a view model in a window that the user can shrink to a narrow strip and widen again with a
 * templated collapse button. The first size change whose previous width is nonzero fixes the start
 * width. From then on, only the height follows the content. A collapse requested earlier through
 * SetStartAsCollapsed is applied again at that point. Once the native window handle exists, DWM is
 * asked to draw square corners. Collapsing blanks the title and expanding puts the remembered one
 * back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DormeNia.Wpf.Preload;
using DormeNia.Wpf.Styles.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  /// <summary>
  ///   Interaction logic for CollapsableAsyncMainView.xaml
  /// </summary>
  public partial class CollapsableAsyncMainView : Window {
    /// <summary>
    /// Width of the collapsed strip; the click handler compares against it exactly, while
    /// IsCollapsed allows a difference of under 1 unit.
    /// </summary>
    private double _widthCollapsed = 59;
    /// <summary>
    /// Zero means the start width has not been captured yet; OnWindowSizeChanged fills it once, and
    /// expanding restores it.
    /// </summary>
    private double _widthOnStart;
    /// <summary>
    /// Set by SetStartAsCollapsed and cleared once that collapse has been applied again after the
    /// start width is known.
    /// </summary>
    private bool _startCollapsed;
    private string _title = string.Empty;

    /// <summary>
    /// Passed by reference to DwmSetWindowAttribute, so the values must match the native DWM
    /// corner-preference constants; the int backing matches the size passed as sizeof(int).
    /// </summary>
    private enum DwmWindowCornerPreference {
      DWMWCP_DEFAULT = 0,
      DWMWCP_DONOTROUND = 1,
      DWMWCP_ROUND = 2,
      DWMWCP_ROUNDSMALL = 3
    }

    [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
    private static extern int DwmSetWindowAttribute( nint hwnd, int attr, ref DwmWindowCornerPreference data,
                                                     int dataSize );

    public CollapsableAsyncMainView( AsyncMainViewModel viewModel, string title = null ) {
      _title = title;
      Preloader.Load();
      InitializeComponent();
      DataContext = viewModel;
      SizeChanged += OnWindowSizeChanged;
      SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized( object sender, EventArgs e ) {
      var hwnd = new WindowInteropHelper(this).Handle;
      SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners( nint hwnd ) {
      DwmWindowCornerPreference pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
      // The returned status is not read; the DONOTROUND value asks DWM not to round the window
      // corners.
      DwmSetWindowAttribute(hwnd, 33, ref pref, sizeof( int ));
    }

    private void OnCloseClick( object sender, RoutedEventArgs e ) {
      // The button lives in the window template, so its TemplatedParent is the window; the cast
      // throws if the sender is templated by anything else.
      var win = (Window)( (FrameworkElement)sender ).TemplatedParent;
      win.Close();
    }

    /// <summary>
    ///   Event raised on window size changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">sending arguments</param>
    protected void OnWindowSizeChanged( object sender, SizeChangedEventArgs e ) {
      var newWidth = e.NewSize.Width;
      var previousWidth = e.PreviousSize.Width;
      // The first size change comes from initial layout with a previous width of 0 and is skipped:
      // 0→400 is ignored and 400→420 records 420. A nonzero _widthOnStart blocks all later events,
      // including those raised by the width changes below.
      if (( _widthOnStart == 0 )
        &&
          ( previousWidth != 0 ))
        {
          _widthOnStart = newWidth;
          // Only the height keeps following the content, so the explicit width set next sticks and
          // collapsing can change it.
          SizeToContent = SizeToContent.Height;
          Width = newWidth;
          if (_startCollapsed) {
            // SetStartAsCollapsed sets the flag again, which is why it is cleared only after the
            // call.
            SetStartAsCollapsed();
            _startCollapsed = false;
          }
        }
    }

    public override void OnApplyTemplate() {
      var btnCollapse = GetTemplateChild("btnCollapse");
      // If the template has no btnCollapse part, the user has no way to collapse the window.
      if (btnCollapse != null) {
        ( (Button)btnCollapse ).Click += btnCollapseClick;
      }

      base.OnApplyTemplate();
    }


    public void SetStartAsCollapsed() {
      _startCollapsed = true;
      var btnCollapse = GetTemplateChild("btnCollapse");
      Width = _widthCollapsed;
      if (btnCollapse != null) {
        ( ( (Button)btnCollapse ).Content
                               as XamlImage ).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
      }
    }

    public bool IsCollapsed() {
      // The tolerance is below 1 unit, so a width of 59.5 still counts as collapsed.
      return Math.Abs(Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick( object sender, RoutedEventArgs e ) {
      // Expanding restores the start width and title (the one passed in, else the one the window
      // had when first collapsed); collapsing clears the title so it does not overflow the narrow
      // window.
      if (Width == _widthCollapsed) {
        Width = _widthOnStart;
        ( ( (Button)sender ).Content
                          as XamlImage ).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
        Title = _title;
      }

      else {
        Width = _widthCollapsed;
        ( ( (Button)sender ).Content
                          as XamlImage ).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        _title ??= Title;
        Title = "";
      }
    }

    protected override void OnSourceInitialized( EventArgs e ) {
      base.OnSourceInitialized(e);
      // The base call raises SourceInitialized, which runs the square-corner handler; the native
      // handle exists from this point on.
      this.HideMinimizeAndMaximizeButtons();
    }
  }
}
