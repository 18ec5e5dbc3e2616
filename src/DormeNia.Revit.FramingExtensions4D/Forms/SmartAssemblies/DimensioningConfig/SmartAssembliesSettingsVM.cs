using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using DormeNia.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.ObservableCollections;
using Prism.Events;

namespace DormeNia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The smart dimensioning settings, saved as XML. A new instance holds empty lists;
    /// CreateDefault fills them, so that reading a saved file doesn't add to the defaults.
    /// </summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        /// <summary>
        /// Internal, so XmlSerializer, which writes only public members, leaves it out of the saved
        /// file.
        /// </summary>
        internal IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        public MainElementPrioritiesVM MainElementPriorities { get; set; } = new MainElementPrioritiesVM();

        public VisibilityVM VisibilityMainElement { get; set; } = new VisibilityVM();

        public SplitOnEqualityVM MainElementSplitOnEquality { get; set; } = new SplitOnEqualityVM();

        /// <summary>
        /// XmlSerializer names the element after the property, so renaming it, spelling included,
        /// leaves existing files' values unread and gives an empty priority list.
        /// </summary>
        public DimensionPrioritiesVM DimesnionPrioritys { get; set; } = new DimensionPrioritiesVM();

        public DimensionPositioningRules PositioningRule
        {
            get => _positioningRule;
            set => SetProperty(ref _positioningRule, value);
        }

        public bool JoinNonStandartCuts
        {
            get => _joinNonStandartCuts;
            set => SetProperty(ref _joinNonStandartCuts, value);
        }

        public bool JoinStandartCuts
        {
            get => _joinStandartCuts;
            set => SetProperty(ref _joinStandartCuts, value);
        }

        public bool JoinStandartAndNonStandartCuts
        {
            get => _joinStandartAndNonStandartCuts;
            set => SetProperty(ref _joinStandartAndNonStandartCuts, value);
        }

        public bool JoinOpeningsInOneLine
        {
            get => _joinOpeningsInOneLine;
            set => SetProperty(ref _joinOpeningsInOneLine, value);
        }

        /// <summary>
        /// A cut larger than this counts as an opening.
        /// </summary>
        public double CutIsOpeningIfBiggerThen
        {
            get => _cutIsOpeningIfBiggerThen;
            set => SetProperty(ref _cutIsOpeningIfBiggerThen, value);
        }

        /// <summary>
        /// New settings: front and side elements dimensioned, back ones not, and every item type
        /// in the priority list.
        /// </summary>
        public static SmartAssembliesSettingsVM CreateDefault()
        {
            // Items go in as Front, Side, Back, and code that indexes Priorities, such as
            // Priorities[2] for Back, depends on this order. Back keeps CreateDimensions false.
            var settings = new SmartAssembliesSettingsVM();
            settings.MainElementPriorities.Priorities.Add(new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front, CreateDimensions = true });
            settings.MainElementPriorities.Priorities.Add(new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Side, CreateDimensions = true });
            settings.MainElementPriorities.Priorities.Add(new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back });
            // Enum.GetValues returns members in value order, which here is declaration order: ten
            // entries, HostElementOverall first.
            foreach (DimensionableItemType item in Enum.GetValues(typeof(DimensionableItemType)))
                settings.DimesnionPrioritys.Priority.Add(new DimensionPriorityItemVM { Item = item });
            return settings;
        }
    }

    /// <summary>
    /// Which positions of the main element get dimensions, one item per position.
    /// </summary>
    public class MainElementPrioritiesVM
    {
        /// <summary>
        /// ObservableCollectionEx also raises ItemPropertyChanged when an item that notifies
        /// changes, not only on add and remove.
        /// </summary>
        public ObservableCollectionEx<DimensionSideAndJoinBetweenItem> Priorities { get; set; } = new ObservableCollectionEx<DimensionSideAndJoinBetweenItem>();

        /// <summary>
        /// These are methods, so XmlSerializer doesn't save them. Each is true when any item at
        /// that position creates dimensions: an empty list gives false, and one true duplicate is
        /// enough.
        /// </summary>
        public bool Front() => CreatesDimensions(DimensionElementsInViewPosition.Front);

        public bool Side() => CreatesDimensions(DimensionElementsInViewPosition.Side);

        public bool Back() => CreatesDimensions(DimensionElementsInViewPosition.Back);

        private bool CreatesDimensions(DimensionElementsInViewPosition position)
        {
            return Priorities.Any(item => item.Position == position && item.CreateDimensions);
        }
    }

    public class SplitOnEqualityVM : BindableBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get => _splitDimensionsOnEquality;
            set => SetProperty(ref _splitDimensionsOnEquality, value);
        }
    }

    /// <summary>
    /// The order in which item types are dimensioned, and how notes are placed.
    /// </summary>
    public class DimensionPrioritiesVM
    {
        /// <summary>
        /// A plain list, so adding, removing or reordering raises no collection event and a bound
        /// view has to be refreshed. The order is the priority.
        /// </summary>
        public List<DimensionPriorityItemVM> Priority { get; set; } = new List<DimensionPriorityItemVM>();

        public NotePositioningSettingsVM NotePositioningSettings { get; set; } = new NotePositioningSettingsVM();
    }

    public class DimensionPriorityItemVM : BindableBase
    {
        private bool _isSelected;

        /// <summary>
        /// The only saved member of the entry.
        /// </summary>
        public DimensionableItemType Item { get; set; }

        /// <summary>
        /// The item selected in the priority list; it isn't saved.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }

    /// <summary>
    /// Which sides of a note get an underline, and whether dimension corners are joined.
    /// </summary>
    public class NotePositioningSettingsVM : BindableBase
    {
        /// <summary>
        /// Kept apart from the side flags: turning it off doesn't clear them, so they apply again
        /// when it's turned on.
        /// </summary>
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines
        {
            get => _putNoteUnderlines;
            set => SetProperty(ref _putNoteUnderlines, value);
        }

        public bool NoteUnderlineTop
        {
            get => _noteUnderlineTop;
            set => SetProperty(ref _noteUnderlineTop, value);
        }

        public bool NoteUnderlineBottom
        {
            get => _noteUnderlineBottom;
            set => SetProperty(ref _noteUnderlineBottom, value);
        }

        public bool NoteUnderlineLeft
        {
            get => _noteUnderlineLeft;
            set => SetProperty(ref _noteUnderlineLeft, value);
        }

        public bool NoteUnderlineRight
        {
            get => _noteUnderlineRight;
            set => SetProperty(ref _noteUnderlineRight, value);
        }

        public bool JoinDimensionCorners
        {
            get => _joinDimensionCorners;
            set => SetProperty(ref _joinDimensionCorners, value);
        }
    }
}
