/*
 * Holds one named group of minimum opening sizes (windows, doors, generic openings and system
 * openings) as properties a WPF view can bind to. Every setter passes its backing field by
 * reference to the inherited SetProperty, so assignment and any change handling stay in the base
 * class.
 */
using DormeNia.Wpf.Extensions.Base;
using System.Windows;

namespace DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class FrameOpeningSettingVM : BindableBase
    {
        private string _settingName;
        private double _minimumWindowSize;
        private double _minimumDoorSize;
        private double _minimumGenericOpeningSize;
        private double _minimumSystemOpeningSize;
        public string SettingName
        {
            get => _settingName;
            set => SetProperty(ref _settingName, value);
        }
        /// <summary>
        /// The four minimums have no unit or range check here; any double, including zero or a
        /// negative value, is stored as given.
        /// </summary>
        public double MinimumWindowSize
        {
            get => _minimumWindowSize;
            set => SetProperty(ref _minimumWindowSize, value);
        }
        public double MinimumDoorSize
        {
            get => _minimumDoorSize;
            set => SetProperty(ref _minimumDoorSize, value);
        }
        public double MinimumGenericOpeningSize
        {
            get => _minimumGenericOpeningSize;
            set => SetProperty(ref _minimumGenericOpeningSize, value);
        }
        public double MinimumSystemOpeningSize
        {
            get => _minimumSystemOpeningSize;
            set => SetProperty(ref _minimumSystemOpeningSize, value);
        }
    }
}
