using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// An integer input with up and down buttons; the preloader creates one to load its part.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
