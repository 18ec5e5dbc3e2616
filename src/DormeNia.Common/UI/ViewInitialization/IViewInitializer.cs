using System.Windows;

namespace DormeNia.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window before it shows its view model (owner, position, theme).
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
