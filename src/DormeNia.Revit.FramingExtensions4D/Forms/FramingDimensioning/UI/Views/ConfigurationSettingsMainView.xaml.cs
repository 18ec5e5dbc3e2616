/*
 * Hosts the configuration settings dialog, which closes either through its view model's Close
 * event with a result or by the user. A user close counts as a cancel. The view model is told
 * CloseView(false), the dialog result becomes false and DataContext is cleared.
 */
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DormeNia.Common.UI.ViewInitialization;
using DormeNia.Common.UI.ViewInitialization.ViewInitiliazers;
using System.ComponentModel;
using System.Windows;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  /// <summary>
  /// Interaction logic for ConfigurationSettingsMainView.xaml
  /// </summary>
  public partial class ConfigurationSettingsMainView {
    public ConfigurationSettingsMainView( ConfigurationSettingsMainViewModel viewModel )
      : this(viewModel, new EmptyViewInitializer()) {
    }

    public ConfigurationSettingsMainView( ConfigurationSettingsMainViewModel viewModel,
                                          IViewInitializer viewInitializer ) {
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing( object sender, CancelEventArgs e ) {
      // Detached first so the cancel path runs only once.
      Closing -= ViewClosing;
      ( (ConfigurationSettingsMainViewModel)DataContext ).Close -= CloseView;
      ( (ConfigurationSettingsMainViewModel)DataContext ).CloseView(false);
      DialogResult = false;
      DataContext = null;
    }


    private void CloseView( bool result ) {
      // Detaching ViewClosing before Close stops the result passed in from being replaced by
      // false. It also keeps the view model from being told to cancel.
      Closing -= ViewClosing;
      ( (ConfigurationSettingsMainViewModel)DataContext ).Close -= CloseView;
      DialogResult = result;
      Close();
    }
  }
}
