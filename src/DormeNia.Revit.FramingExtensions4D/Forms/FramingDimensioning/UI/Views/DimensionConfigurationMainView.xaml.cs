/*
 * Hosts the dimension configuration dialog; the view model's Load runs once the window has loaded.
 * The window closes either through the view model's Close event with a result or by the user,
 * which counts as a cancel.
 */
using System;
using System.Windows;
using System.ComponentModel;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DormeNia.Common.UI.ViewInitialization;
using DormeNia.Common.UI.ViewInitialization.ViewInitiliazers;
using DormeNia.Wpf.Preload;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  public partial class DimensionConfigurationMainView : Window {
    public DimensionConfigurationMainView( DimensionConfigurationMainViewModel viewModel )
      : this(viewModel, new EmptyViewInitializer()) {
    }

    public DimensionConfigurationMainView( DimensionConfigurationMainViewModel viewModel,
                                           IViewInitializer viewInitializer ) {
      Preloader.Load();
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      // Load unsubscribes itself, so the view model loads only on the first Loaded event.
      Loaded += Load;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing( object sender, CancelEventArgs e ) {
      Closing -= ViewClosing;
      ( (DimensionConfigurationMainViewModel)DataContext ).Close -= CloseView;
      ( (DimensionConfigurationMainViewModel)DataContext ).CloseView(false);
      DialogResult = false;
      // Cleared last, after the casts above that still need it.
      DataContext = null;
    }


    private void CloseView( bool result ) {
      // Detaching first means the Closing raised by Close neither cancels the view model nor
      // overwrites the result with false.
      Closing -= ViewClosing;
      ( (DimensionConfigurationMainViewModel)DataContext ).Close -= CloseView;
      DialogResult = result;
      Close();
    }

    private void Load( object sender, EventArgs args ) {
      Loaded -= Load;
      ( (DimensionConfigurationMainViewModel)DataContext ).Load();
    }
  }
}
