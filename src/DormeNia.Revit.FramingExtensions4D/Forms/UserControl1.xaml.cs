/*
 * A WPF window exposing a FrameEndType property that raises PropertyChanged on every assignment so
 * XAML bindings follow it. The value starts at _0Y2X.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DormeNia.Revit.FramingExtensions4D.FramingJoins;

namespace DormeNia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {

        public FrameEndType EndType
        {
            get { return _endType; }
            set
            {
                // The event is raised even when the new value equals the old one.
                _endType = value;
                RaisePropertyChanged("EndType");
            }
        }

        FrameEndType _endType = FrameEndType._0Y2X;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null handler to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); }
        }

        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
