using System;
using System.Windows.Input;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Wpf.Extensions.Base;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base {
  /// <summary>
  /// Base of the dialogs' view models: CloseView asks the view to close with the result, and the
  /// OK and Cancel buttons call it with true and false.
  /// </summary>
  public class ViewModelBaseForDetails : BindableBase {
    public ViewModelBaseForDetails() {
      OkCommand = new RelayCommandWithRS(_ => CloseView(true));
      CancelCommand = new RelayCommandWithRS(_ => CloseView(false));
    }

    public event Action<bool> Close;

    public ICommand OkCommand { get; }

    public ICommand CancelCommand { get; }

    public string OkCaption => FramingLocalizationUtils.GetString("globalCaptionOk");

    public string CancelCaption => FramingLocalizationUtils.GetString("globalCaptionCancel");

    public virtual void CloseView( bool result ) {
      Close?.Invoke(result);
    }
  }
}
