using System.Windows.Controls;

namespace DormeNia.Wpf.Styles.Controls
{
    /// <summary>
    /// A vector icon: its template, usually a resource such as "Icon_ArrowsLeft", draws it.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
