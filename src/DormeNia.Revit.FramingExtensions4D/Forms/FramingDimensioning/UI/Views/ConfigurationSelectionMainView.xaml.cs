/*
 * Hosts a configuration selection dialog that its view model closes through its Close event,
 * passing the dialog result. The handler is detached both when the view model closes the window
 * and when the user closes it. Either way, the window does not stay subscribed to the view model.
 */
using System.ComponentModel;
using System.Windows;
using DormeNia.Common.UI.ViewInitialization;
using DormeNia.Common.UI.ViewInitialization.ViewInitiliazers;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DormeNia.Wpf.Preload;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views {
  /// <summary>
  /// Class ConfigurationSelectionMainView. Interaction logic for ConfigurationSelectionMainView.xaml.
  /// </summary>
  /// <seealso cref="Window" />
  public partial class ConfigurationSelectionMainView : Window {
    /// <summary>
    /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class.
    /// </summary>
    /// <param name="viewModel">The view model.</param>
    public ConfigurationSelectionMainView( ViewModelBaseForDetails viewModel )
      : this(viewModel, new EmptyViewInitializer()) {
    }

    /// <summary>
    /// The initializer runs after InitializeComponent so it sees the built elements. The handlers
    /// cast DataContext to ConfigurationSelectionMainViewModel, so any other
    /// ViewModelBaseForDetails makes them throw.
    /// </summary>
    public ConfigurationSelectionMainView( ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer ) {
      Preloader.Load();
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing( object sender, CancelEventArgs e ) {
      ( (ViewModels.ConfigurationSelectionMainViewModel)DataContext ).Close -= CloseView;
    }

    private void CloseView( bool result ) {
      ( (ViewModels.ConfigurationSelectionMainViewModel)DataContext ).Close -= CloseView;
      DialogResult = result;
      Close();
    }
  }
}
