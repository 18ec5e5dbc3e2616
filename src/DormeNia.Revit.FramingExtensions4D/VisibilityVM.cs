namespace DormeNia.Revit.FramingExtensions4D
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Object we use to determine visibility of dimensions
    /// Used in the smart dimensioning where we have to options to dimension front, side and or behind
    /// </summary>
    public class VisibilityVM : INotifyPropertyChanged
    {
        public VisibilityVM()
        {
        }


        /// <summary>
        /// This copies only the three visibility flags. IsMainGeomentryFrontReadOnly and
        /// IncludePrecastConcreateToConreate keep their default values in the copy.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        public bool Front
        {
            get { return _front; }
            set
            {
                _front = value;
                OnPropertyChanged("Front");
            }
        }



        /// <summary>
        /// Defaults are front and side on and back off. A new instance therefore starts with front
        /// locked when the rule in SettingsChangeed is applied.
        /// </summary>
        private bool _back = false;
        private bool _front = true;
        private bool _side = true;

        /// <summary>
        /// This field backs IsMainGeomentryFrontReadOnly, and true means front cannot be changed.
        /// </summary>
        private bool _isMainGeomentryFrontReadOnly = true;
        public bool Side
        {
            get { return _side; }
            set
            {
                _side = value;
                OnPropertyChanged("Side");
            }
        }

        /// <summary>
        /// A boolean value that determines whether the dimension will be visible when studs are viewed from behind and compare with our main geometry
        /// </summary>
        public bool Back
        {
            get { return _back; }
            set
            {
                _back = value;
                OnPropertyChanged("Back");
            }
        }
        /// <summary>
        /// determines whether to include the precast concrete walls
        /// </summary>
        public bool IncludePrecastConcreateToConreate { get; set; }
        /// <summary>
        /// prop changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// On prop changed method
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }


        /// <summary>
        /// you can never select front to be false if all dimension options are selected
        /// so we use this property to check wether the user should be able to change front or not
        /// </summary>
        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get { return _isMainGeomentryFrontReadOnly; }
            set
            {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }


        /// <summary>
        /// Eveent we bind this function to the property change event of VisibilityVM object that settings window binds on to when
        /// User wants to chang one of our visibility booleans
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            // The rule kept here: whenever side or back is selected, front is forced to true and
            // locked. It is unlocked only when both side and back are off.
            try
            {
                // if side and back is not selected, make front settable
                if (!Side && !Back)
                {
                    // The checks before each assignment avoid raising PropertyChanged when the
                    // value would not change.
                    if (IsMainGeomentryFrontReadOnly)
                        IsMainGeomentryFrontReadOnly = false;
                }
                else
                {
                    //if side or back is selected, you cannot change front
                    if (!IsMainGeomentryFrontReadOnly)

                        IsMainGeomentryFrontReadOnly = true;
                    // Setting Front raises PropertyChanged again and calls back into this handler.
                    // The second pass finds Front already true and stops there.
                    if (!Front) //if someone tries to change front manually to false, we make it true again, since one of them have to be selected
                        Front = true;
                }
            }
            catch { }

        }
        /// <summary>
        /// returns a copy of this visibility object, without the listeners of this one
        /// </summary>
        public VisibilityVM GetCopy()
        {
            var copy = (VisibilityVM)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
