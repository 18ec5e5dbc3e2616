/*
 * WPF user control whose code-behind adds nothing beyond loading its XAML-defined layout.
 */
using System.Windows.Controls;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Builds the elements declared in the paired XAML; without it the control stays empty.
            InitializeComponent();
        }
    }
}
