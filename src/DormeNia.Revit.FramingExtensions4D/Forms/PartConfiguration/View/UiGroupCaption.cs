/*
 * Holds the display texts, image references and visibility flag of one group caption. Only
 * IsVisible raises PropertyChanged, so bound views refresh for visibility changes alone. Every
 * property is XmlIgnore, so XML serialization writes none of them. Clone gives a shallow copy.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    public class UiGroupCaption : INotifyPropertyChanged
    {
        private string _displayName = "";
        private string _displayImage = "";
        private string _displayImageSecondary = "";
        private string _profileDisplayName = string.Empty;
        private bool _isVisible = true;

        [XmlIgnore]
        public string DisplayName
        {
            get => _displayName;
            set => _displayName = value;
        }

        [XmlIgnore]
        public string ProfileDisplayName
        {
            get => _profileDisplayName;
            set => _profileDisplayName = value;
        }

        [XmlIgnore]
        public string DisplayImage
        {
            get => _displayImage;
            set => _displayImage = value;
        }

        [XmlIgnore]
        public string DisplayImageSecondary
        {
            get => _displayImageSecondary;
            set => _displayImageSecondary = value;
        }

        [XmlIgnore]
        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                // Raised even when the value is unchanged, so listeners refresh on every
                // assignment.
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copied to a local so a handler removed after the null check cannot leave a null to
            // invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public UiGroupCaption Clone()
        {
            // MemberwiseClone also copies the event field, so the clone notifies the same
            // subscribers as the original.
            return (UiGroupCaption) MemberwiseClone();
        }
    }
}
