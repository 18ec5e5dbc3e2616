/*
 * One selectable row for one view position (front, back or side) in a list of dimension options.
 * It tells bound UI when CreateDimensions changes and computes its label from Position instead of
 * storing it.
 */
namespace DormeNia.Revit.FramingExtensions4D
{
    using JetBrains.Annotations;
    using Ac.Mui;
    using DormeNia.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Class that represents ListBoxItem in UI
    /// allowing you to select if the user wants to create side or join dimension between items
    /// </summary>
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Position of the element in view that will be dimensioned
        /// </summary>
        public DimensionElementsInViewPosition Position;

        #region Constructors
        public DimensionSideAndJoinBetweenItem()
        {
        }

        #endregion

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
        private bool _createDimensions;

        public bool CreateDimensions
        {
            get => _createDimensions;
            // Raises PropertyChanged on every set, even when the value does not change.
            set
            {
                _createDimensions = value;
                // CallerMemberName fills in "CreateDimensions" as the property name.
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Plain auto property with no change notification, so bound UI does not refresh when code
        /// sets it.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }


        /// <summary>
        /// Computed from Position and not written to XML.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Side:
                        return Localization.GetString("labelSideElementsInView");
                    default:
                        // Any position without a localized label shows the enum member name.
                        return Position.ToString();
                }
            }
        }
        #endregion



        #region Methods
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call does nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
