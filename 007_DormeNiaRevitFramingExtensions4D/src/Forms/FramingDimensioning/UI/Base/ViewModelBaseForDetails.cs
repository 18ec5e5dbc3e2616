using System;
using DormeNia.Wpf.Extensions.Base;

namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base {
  /// <summary>
  /// Base of the dialogs' view models: CloseView asks the view to close with the result.
  /// </summary>
  public class ViewModelBaseForDetails : BindableBase {
    public event Action<bool> Close;

    public virtual void CloseView( bool result ) {
      Close?.Invoke(result);
    }
  }
}
