/*
 * Builds the settings tree for the smart assemblies window and keeps each tab's preview image in
 * step with the current settings. SmartAssembliesTreeWindowVM subscribes one handler,
 * SettingsChangeed, to change events on the settings view model and several nested objects, then
 * creates four tree nodes holding tab providers. When any of those events fire, and once after the
 * nodes are built, the handler walks every tab and calls its RefreshTabImages method by
 * reflection. Each provider joins a base file name with letter suffixes chosen by the settings and
 * assigns the result to an image property. Exceptions along this path are swallowed.
 */
using System;
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using Prism.Events;
using DormeNia.Wpf.Extensions.ObservableCollections;

namespace DormeNia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain holder for a node's display name, images, tag and visibility; its setters raise no
    /// change notifications, so a bound view only sees the values present when it binds.
    /// </summary>
    public class TreeNodeInfoVM
    {
       private string _displayName;

        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

       private string _resourceImage;
       private string _previewResourceImage;

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
        /// <summary>
        /// Starts as true; the constructor never touches it, so each new instance is visible until
        /// set otherwise.
        /// </summary>
        private bool _isVisible = true;

       /// <summary>
       /// A public field rather than a property; the empty initial value is always overwritten by
       /// the constructor's tag argument.
       /// </summary>
       public string TAG = "";

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        /// <summary>
        /// Note the argument order: the preview image comes last, after the tag, unlike the field
        /// order.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName=name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }

       
    }

    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Autodesk.Revit.DB.Document ProjectDocument { get; set; }


        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }

        /// <summary>
        /// This default instance exists only until the constructor replaces it with the settings
        /// passed in.
        /// </summary>
        SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();


        /// <summary>
        /// The same settings object goes to the base class and to every subscription below; the
        /// aggregator is optional, and null is stored as it is.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator=null) : base(sas)
        {
            // The settings are dereferenced here first, so a null settings argument throws before
            // any wiring happens.
            sas._eventAggregator = eventAggregator;

            _sas = sas;

            _sas.PropertyChanged += SettingsChangeed;

            // If the priorities object or its collection is missing, the window goes on without
            // this subscription instead of failing to open.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch
            {

            }

            // The element's own handler is attached before the window's, so it runs first on each
            // change; neither line is guarded, so a null VisibilityMainElement throws.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;


            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only items already in the list are subscribed; items added later do not trigger a
            // refresh.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;



            // Called last, so the initial refresh inside sees the settings already assigned and
            // wired.
            InitTreeNodes();
           
        }

        /// <summary>
        /// Creates every tab provider, groups them under four nodes and adds the nodes to the
        /// inherited TreeNodes collection; the order of the Add calls sets the order of nodes and
        /// of tabs within each node.
        /// </summary>
        void InitTreeNodes()
        {
            CommonDimensioningInViewTabProvider CDIVTP = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider DRTP = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider NSCTP = new NonStandartCutsTabProvider();
            StandartCutsTabProvider SCTP = new StandartCutsTabProvider();
            OpeningsTabProvider OTP = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider MseoTP = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider sdtp = new SmartDimensioningTabProvider();

            var mainGeometryTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            mainGeometryTabsProvider.Add(CDIVTP);
            mainGeometryTabsProvider.Add(DRTP);
            mainGeometryTabsProvider.Add(NSCTP);
            mainGeometryTabsProvider.Add(SCTP);
            mainGeometryTabsProvider.Add(OTP);
            mainGeometryTabsProvider.Add(MseoTP);
            var mainGeometryNode = new TreeViewNodeProvider("Main Element Geometry", mainGeometryTabsProvider, "MainElementGeometry");
            mainGeometryNode.ImageResourceName = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            var smartDimensionsTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            smartDimensionsTabsProvider.Add(sdtp);
            var smartDimensionsNode = new TreeViewNodeProvider("Smart Dimensions", smartDimensionsTabsProvider, "SmartDimensions");
            smartDimensionsNode.ImageResourceName = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";

            TreeNodes.Add(mainGeometryNode);
            TreeNodes.Add(smartDimensionsNode);


            DimensionPriorityTabProvider DpTP = new DimensionPriorityTabProvider();
            var priorityNoteNodeTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            priorityNoteNodeTabsProvider.Add(DpTP);
            var priorityNoteNode = new TreeViewNodeProvider("Dimensioning Priority & Notes", priorityNoteNodeTabsProvider, "DimPriority");
            priorityNoteNode.ImageResourceName = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            TreeNodes.Add(priorityNoteNode);


            NotePositioningTabProvider NPTP = new NotePositioningTabProvider();
            var notePositioningTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            notePositioningTabsProvider.Add(NPTP);
            var notePositioningNode = new TreeViewNodeProvider("Note Positioning", notePositioningTabsProvider, "DimPriority");
            notePositioningNode.ImageResourceName = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            TreeNodes.Add(notePositioningNode);


            // A first refresh with no sender or arguments, so every tab image matches the loaded
            // settings before any change event arrives; the handler ignores both arguments.
            SettingsChangeed(null, null);

        }

        /// <summary>
        /// Rebuilds the images of every tab on any change, whatever property changed. The inner try
        /// lets one failing tab leave the others unaffected; the outer try ends the whole pass if,
        /// for example, TreeNodes holds an item that is not a TreeViewNodeProvider, since the
        /// foreach cast then throws.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                foreach (TreeViewNodeProvider node in TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        try
                        {
                            // Tabs are called by reflection because the interface declares no
                            // refresh method; a type without the method is skipped through the
                            // null check, and a signature mismatch or overload throws into the
                            // catch.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
                        }
                        catch
                        {

                        }
                    }
                }

            }
            catch
            {
            }


        }

    }

    /// <summary>
    /// The only provider whose refresh changes the outer side image rather than the inner one,
    /// picking it from the currently selected dimension priority.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";

            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        /// <summary>
        /// Appends a two-letter code for the first selected priority item. Example: a selected
        /// OpeningOuter item gives DimensionPrioritySideOO.png. HostElementOverall and HostElement
        /// share HE. With no selection, or an item type not listed, the name stays
        /// DimensionPrioritySide.png, the same image the constructor sets.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String baseRefTab = "DimensionPrioritySide";
                // A failure while reading the selection is caught here, so the image still falls
                // back to the default base name instead of keeping the previous one.
                try
                {
                    var el = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (el != null)
                    {
                        switch (el.Item)
                        {
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.HostElementOverall:
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.HostElement:
                                baseRefTab += "HE";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.OpeningOuter:
                                baseRefTab += "OO";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.HostHole:
                                baseRefTab += "HH";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.TemplateDimension:
                                baseRefTab += "TD";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.SegmentContours:
                                baseRefTab += "SC";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.NonStandardCut:
                                baseRefTab += "NC";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.RebarOnElement:
                                baseRefTab += "RB";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.Parameter:
                                baseRefTab += "PC";
                                break;
                            case FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.DimensionableItemType.SLOPE:
                                baseRefTab += "WS";
                                break;
                        }
                    }
                }
                catch
                {
                }

                // Built as a pack URI like the constructor's images, while the other providers
                // assign relative paths to their inner images.
                TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + baseRefTab + ".png";
            }
            catch
            {

            }
        }

    }
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// No inner image is set here, so the inner image stays unset until the first refresh.
        /// </summary>
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";

            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }

        /// <summary>
        /// Underline letters are added only when underlines are enabled, always in the order T, B,
        /// L, R, followed by C for joined corners. Example: underlines on with top and left, and
        /// corners joined, gives NotePositioningTLC.png; underlines off with corners joined gives
        /// NotePositioningC.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String baseRefTab = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        baseRefTab += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        baseRefTab += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        baseRefTab += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        baseRefTab += "R";
                    }
                }


                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    baseRefTab += "C";
                }
                baseRefTab += ".png";
                
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\"+ baseRefTab;
            }
            catch
            {

            }
        }
    }

    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";

    }

    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";

            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        /// <summary>
        /// Adds F, S and B, in that order, for each view the main element priorities report.
        /// Example: front and back but not side gives CommonDimensioningFB.png; none of them gives
        /// CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String baseRefTab = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                {
                    baseRefTab += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    baseRefTab += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    baseRefTab += "B";
                }
                baseRefTab += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + baseRefTab;
            }
            catch
            {

            }
        }
    }

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";

            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        /// <summary>
        /// The two checks are independent, but the rule holds a single value, so at most one suffix
        /// is added; any other rule gives DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String baseRefTab = "DimensioningRules";
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft) { baseRefTab += "TL"; }
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearSide) { baseRefTab += "NS"; }
                baseRefTab += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + baseRefTab;
            }
            catch
            {

            }
        }
    }

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";

            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }


        /// <summary>
        /// Suffix for the positioning rule, then J when non-standard cuts are joined. Example:
        /// NearSide with joining gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String baseRefTab = "NonStandartCuts";
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft) { baseRefTab += "TL"; }
                else
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearSide) { baseRefTab += "NS"; }
                if (settings.JoinNonStandartCuts) { baseRefTab += "J"; }
                baseRefTab += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + baseRefTab;
            }
            catch
            {

            }
        }

    }

    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";

            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }


        /// <summary>
        /// Joining all cuts takes precedence: when it is on, JoinStandartCuts is not consulted.
        /// Example: TopLeft with both join options on gives StandartCutsTLJALL.png, not
        /// StandartCutsTLJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try {
                String baseRefTab = "StandartCuts";
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft) { baseRefTab += "TL"; }
                else
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearSide) { baseRefTab += "NS"; }

                if (settings.JoinStandartAndNonStandartCuts) { baseRefTab += "JALL"; }
                else
                  if (settings.JoinStandartCuts) { baseRefTab += "J"; }
                baseRefTab += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + baseRefTab;
            }
            catch
            {

            }

            
        }
    }

    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";

            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }


        /// <summary>
        /// Always ends with either DO or DC before the extension. Example: TopLeft, openings joined
        /// and a threshold of 5 gives OpeningsTLJDO.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                String baseRefTab = "Openings";
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft) { baseRefTab += "TL"; }
                else
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearSide) { baseRefTab += "NS"; }

                if (settings.JoinOpeningsInOneLine) { baseRefTab += "J"; }
                // The comparison is strict, so a threshold of exactly 4 still selects DC.
                if (settings.CutIsOpeningIfBiggerThen>4) { baseRefTab += "DO"; } else { baseRefTab += "DC"; }
                baseRefTab += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + baseRefTab;
            }
            catch
            {

            }
        }

    }



    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";

            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }


        /// <summary>
        /// Only two outcomes: JointDimensionsJ.png when splitting on equality is on, otherwise
        /// JointDimensions.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try {
                String baseRefTab = "JointDimensions";
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality) { baseRefTab += "J"; }

                baseRefTab += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + baseRefTab;
            }
            catch
            {

            }
        }

    }


    /// <summary>
    /// Both images are fixed in the constructor, and the display name comes from a localization
    /// lookup rather than a literal.
    /// </summary>
    public class SmartDimensioningTabProvider  : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Empty on purpose, so a refresh leaves this tab's images unchanged; the reflective call
        /// still finds it.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }
}
