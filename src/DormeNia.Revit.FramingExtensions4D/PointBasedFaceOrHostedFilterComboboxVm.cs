namespace DormeNia.Revit.FramingExtensions4D
{
    using System.Collections.ObjectModel;
    using System.Windows;
    using Autodesk.Revit.DB.Structure;
    using DormeNia.Common.Model;
    using DormeNia.CommonControls.UI.DisplayModel;
    using DormeNia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
    using Ac.Mui;
    using DormeNia.CommonControls.UI;

    /// <summary>
    /// Combobox vm, where you can configure FilterElementsConfiguration.FaceOrHostBasedFilter
    /// that specifies the filtering of a point based on the resulting face or host based geometries.
    /// </summary>
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        #region Public
        /// <summary>
        /// Selected item
        /// </summary>
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            // The selected item is read from and written to the shared
            // FilterElementsConfiguration, so there is no local copy that could drift from the
            // model.
            get { return _model.FaceOrHostBasedFilter; }
            set
            {
                _model.FaceOrHostBasedFilter = value;
                // OnPropertyChanged is raised after the model is updated, so bound views that read
                // CurrentItem again get the new value.
                OnPropertyChanged();
            }
        }
        #endregion

        #region Private

        private readonly FilterElementsConfiguration _model;

        /// <summary>
        /// Both constructors call this, so the three choices always exist in the same order: All,
        /// only face based, only hosted. The first argument is the enum name, and the second is the
        /// localized caption that is shown.
        /// </summary>
        private void Init()
        {
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>() {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.None.ToString(), Localization.GetString("globalCaptionAll"),PointFaceOrHostBasedFilter.None),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.FaceBased.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"),PointFaceOrHostBasedFilter.FaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.HostBased.ToString(), Localization.GetString("globalCaptionOnlyHosted"),PointFaceOrHostBasedFilter.HostBased),
            };
        }

        private Visibility _isVisible = Visibility.Collapsed;
        #endregion

        #region Public
        /// <summary>
        /// determines the visibility of combobox
        /// </summary>
        public Visibility IsVisible
        {
            get
            {
                // Beginner users never see this combobox, whatever SetVisibility last stored. For
                // other levels the stored value is returned, which starts as Collapsed.
                return GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Beginer ? Visibility.Collapsed : _isVisible;
            }
            // This setter is private, so the stored visibility changes only through SetVisibility.
            private set { SetProperty(ref _isVisible, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a combobox vm
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        /// <summary>
        /// Creates a combobox vm, mainly useful for global settings, where this combobox is not registrered for isimilarity calculation in partgroups
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            // The combobox keeps its own model, which CurrentItem reads and writes.
            _model = new FilterElementsConfiguration();
            Init();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the visibility of combobox
        /// </summary>
        public void SetVisibility(Visibility visibility)
        {
            // The stored value is overridden by the Beginner check in the getter, so setting
            // Visible has no effect for those users.
            IsVisible = visibility;
        }
        #endregion
    }
}
