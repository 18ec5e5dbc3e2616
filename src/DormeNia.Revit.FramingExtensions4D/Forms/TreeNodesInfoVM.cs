/*
 * Builds per-configuration descriptions for the nodes of a framing settings tree: caption, tree
 * icon pack URI, preview key and visibility. It then pushes them onto the real tree tabs and their
 * rule parameters. Each static factory starts from a freshly initialised instance and overwrites
 * only what differs for its host or configuration: siding builds on the log layout, and batten and
 * vertical siding build on siding. SetTo copies the chosen descriptions onto another instance or
 * onto tabs matched by TAG, while GetPreviewImage and SetTabNames turn the stored Ct and Ft into
 * preview keys and tab names. Several captions and visibilities read GLOBAL_STATE and
 * GLOBAL_SETTINGS, so results depend on the tool and settings active when an instance is built or
 * a method runs.
 */
using System.Linq;
using Autodesk.Revit.DB.Structure;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using Config = DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DormeNia.Revit.FramingExtensions4D.Classes.Mark;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.Revit.FramingExtensions4D.Forms.RP;
using DormeNia.Wpf.Extensions.ObservableCollections;

namespace DormeNia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Each instance owns a full set of node descriptions created by the field initialisers below,
    /// which constructors and factories then adjust. Ft and Ct record which host and configuration
    /// the set was tailored for, and GetPreviewImage and SetTabNames read them later.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type the set is tailored for. It stays FloorFrame until a constructor or factory
        /// assigns it, so a bare parameterless instance reports FloorFrame even though its icons
        /// come from the root Tree image folder.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;



        /// <summary>
        /// Field initialisers run for every new instance, so each instance starts with its own
        /// default descriptions whose icons sit in the root Tree folder. The floor, roof, log,
        /// nailer, siding and batten factories then replace icons, captions and preview keys as
        /// needed.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
                                                                    @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png","CommonSettings","WallFrame");



        /// <summary>
        /// The literal caption here is overwritten by the parameterless constructor, which every
        /// constructor and factory passes through, with either the host string plus the localized
        /// framing word or the roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
                                                                @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png","WallFraming","OpeningFrame");

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
                                               @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png", "WindowFraming", "OpeningFrame");

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
                                               @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Door_Framing.png", "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
                                               @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

        /// <summary>
        /// The four connection nodes get their captions again in the parameterless constructor.
        /// There the free-end node uses the globalCaptionFConnection key instead of the free-end
        /// key given here.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"),
                                                @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\L_Connections.png", "LConnection", "OpeningFrame");

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"),
                                                @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
                                           @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Free_End_Connection.png", "FConnection", "OpeningFrame");

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
                                              @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\V_Connections.png", "VConnection", "OpeningFrame");

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
                                      @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Ridge.png", "Ridge", "OpeningFrame");

        /// <summary>
        /// Nogging and Nogging2 start with the same root icon and differ only in their caption and
        /// last argument. The steel branch of the material constructor and the factories later
        /// rewrite both icons.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
                                           @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Nogging");

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
                                          @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Bridging");

        /// <summary>
        /// This node and the service-hole, additional-element and detail nodes below are all
        /// created with "Nogging" as the third argument. The tab each one feeds is chosen in SetTo
        /// by explicit tab TAG strings, not by this value.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
                                                  @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
                                              @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\CutOpenings.png", "Nogging", "HorizontalServiceHoles");

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
                                                        @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddHor.png", "Nogging", "AddHorElement");

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
                                               @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddVerHoles");

        /// <summary>
        /// The stud-detail node reuses the vertical-holes icon and the same last argument as the
        /// horizontal-detail node. GetFloorInfo and GetRoofInfo later give both detail nodes the
        /// same DetailsOnHorizontal icon.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
                                               @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
                                                       @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
                                                        @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddVer.png", "Nogging", "AddVerElement");

        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
                                       @"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Configuration the set was built for. It keeps the enum default until a factory or SetTo
        /// assigns it, and GetPreviewImage and SetTabNames read it to choose prefixes and names.
        /// </summary>
        private ConfigurationType ct;

        public FrameHostType Ft
        {
            get => _ft;
            set => _ft = value;
        }
        public ConfigurationType Ct
        {
            get => ct;
            set => ct = value;
        }

        /// <summary>
        /// The node properties are plain wrappers over the fields. SetTo(TreeNodesInfoVM) assigns
        /// through them, so replacing a node here changes what later GetPreviewImage and SetTo
        /// calls read for that node.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get => _commonSettings;
            set => _commonSettings = value;
        }

        public TreeNodeInfoVM WallFraming
        {
            get => _wallFraming;
            set => _wallFraming = value;
        }

        public TreeNodeInfoVM WindowFraming
        {
            get => _windowFraming;
            set => _windowFraming = value;
        }

        public TreeNodeInfoVM DoorFraming
        {
            get => _doorFraming;
            set => _doorFraming = value;
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get => _openingFraming;
            set => _openingFraming = value;
        }

        public TreeNodeInfoVM LConnection
        {
            get => _lConnection;
            set => _lConnection = value;
        }

        public TreeNodeInfoVM TConnection
        {
            get => _tConnection;
            set => _tConnection = value;
        }

        public TreeNodeInfoVM FConnection
        {
            get => _fConnection;
            set => _fConnection = value;
        }

        public TreeNodeInfoVM VConnection
        {
            get => _vConnection;
            set => _vConnection = value;
        }

        public TreeNodeInfoVM Ridge
        {
            get => _ridge;
            set => _ridge = value;
        }

        public TreeNodeInfoVM Nogging
        {
            get => _nogging;
            set => _nogging = value;
        }

        public TreeNodeInfoVM Nogging2
        {
            get => _nogging2;
            set => _nogging2 = value;
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get => _verticalNogging;
            set => _verticalNogging = value;
        }

        public TreeNodeInfoVM CutOpenings
        {
            get => _cutOpenings;
            set => _cutOpenings = value;
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get => _horAdditionalElements;
            set => _horAdditionalElements = value;
        }

        public TreeNodeInfoVM VertHolesElements
        {
            get => _vertHolesElements;
            set => _vertHolesElements = value;
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get => _detailsOnStud;
            set => _detailsOnStud = value;
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get => _detailsOnHorElements;
            set => _detailsOnHorElements = value;
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get => _verAdditionalElements;
            set => _verAdditionalElements = value;
        }

        public TreeNodeInfoVM Brace
        {
            get => _brace;
            set => _brace = value;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the GLOBAL_STATE-based wall-framing
        /// caption and the connection captions are in place before anything else. A wall host keeps
        /// the initial nodes. A roof host adopts every node plus Ct and Ft from a fresh GetRoofInfo
        /// set, and every other host adopts them from GetFloorInfo. For a wall host Ct is not
        /// assigned here.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Set before the host branch. For non-wall hosts SetTo then overwrites it with the
            // factory's value, RoofFrame or FloorFrame, so any host other than WallFrame and
            // RoofFrame ends up stored as FloorFrame.
            Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel switches both nogging nodes to the bridging icon, and gives the first one the
            // Nogging tag and the Bridging preview key. This runs after the host branch, so it
            // edits the nodes just adopted from the floor or roof factory.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            _nogging2.PreviewResourceImage = "Bridging";

            // Runs last, so for any non-wall host it replaces the steel icon set above, while the
            // tag and preview key chosen for steel stay. The folder is the enum name: FloorFrame
            // gives Tree\FloorFrame\Noging.png and Tree\FloorFrame\ContinuousNoging.png, the
            // folder GetFloorInfo itself uses.
            if (ft != FrameHostType.WallFrame)
            {
                string hostName = ft.ToString();
                _nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}\Noging.png";
                _nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Parameterless constructor that every other constructor and each factory goes through.
        /// The wall-framing caption joins GLOBAL_STATE's host string with the localized framing
        /// word, so it follows global state at construction time, not Ft.
        /// </summary>
        public TreeNodesInfoVM()
        {

            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");

            // The roof check replaces the host-string caption entirely, so roof trees show only
            // the localized stud and plate caption meant for roofs.
            if(GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // Connection captions are re-read from localization each time an instance is built.
            // FConnection takes the globalCaptionFConnection key here, replacing the free-end
            // caption from its field initialiser.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }


        /// <summary>
        /// Builds a wood floor set. All icons move to the Tree\FloorFrame folder, and the detail
        /// and service-hole nodes get floor captions. Door framing and the L, T and V connections
        /// are hidden while window and ridge are shown, and most preview keys gain a "Floor"
        /// prefix. The material constructor adopts this set for any host that is neither WallFrame
        /// nor RoofFrame.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var nodeInfo = new TreeNodesInfoVM();
            nodeInfo.Ft = FrameHostType.FloorFrame;
            nodeInfo.Ct = Config.ConfigurationType.Wood;
            // The two detail nodes share DetailsOnHorizontal.png, and Nogging2 and VerticalNogging
            // share ContinuousNoging.png from the same folder.
            nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            nodeInfo.WallFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            nodeInfo.WindowFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            nodeInfo.DoorFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            nodeInfo.OpeningFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            nodeInfo.LConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            nodeInfo.TConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            nodeInfo.FConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            nodeInfo.VConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            nodeInfo.Ridge.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            nodeInfo.Brace.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";
            nodeInfo.HorAdditionalElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            nodeInfo.VerAdditionalElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            nodeInfo.CutOpenings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            nodeInfo.DetailsOnHorElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            nodeInfo.DetailsOnStud.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            nodeInfo.VertHolesElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";

            // CommonSettings receives a complete key rather than a prefix, so it is left out of
            // the prefix list further down.
            nodeInfo.CommonSettings.PreviewResourceImage = $@"FloorWallFrame";
            nodeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            nodeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            nodeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            nodeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            nodeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");


            nodeInfo.WindowFraming.IsVisible = true;
            nodeInfo.DoorFraming.IsVisible = false;
            nodeInfo.Ridge.IsVisible = true;
            // Only six visibilities are set here. The free-end connection, brace, nogging and hole
            // nodes keep whatever IsVisible they had when the instance was constructed.
            nodeInfo.LConnection.IsVisible = false;
            nodeInfo.TConnection.IsVisible = false;
            nodeInfo.VConnection.IsVisible = false;
            nodeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Prefixing keeps the rest of each key, so a node whose preview key is "OpeningFrame"
            // ends up with "FloorOpeningFrame". Each call works on the fresh instance created
            // above, so each key is prefixed once.
            string prefix = "Floor";
            nodeInfo.WallFraming.PreviewResourceImage = prefix + nodeInfo.WallFraming.PreviewResourceImage;
            nodeInfo.WindowFraming.PreviewResourceImage = prefix + nodeInfo.WindowFraming.PreviewResourceImage;
            nodeInfo.DoorFraming.PreviewResourceImage = prefix + nodeInfo.DoorFraming.PreviewResourceImage;
            nodeInfo.OpeningFraming.PreviewResourceImage = prefix + nodeInfo.OpeningFraming.PreviewResourceImage;
            nodeInfo.LConnection.PreviewResourceImage = prefix + nodeInfo.LConnection.PreviewResourceImage;
            nodeInfo.TConnection.PreviewResourceImage = prefix + nodeInfo.TConnection.PreviewResourceImage;
            nodeInfo.FConnection.PreviewResourceImage = prefix + nodeInfo.FConnection.PreviewResourceImage;
            nodeInfo.VConnection.PreviewResourceImage = prefix + nodeInfo.VConnection.PreviewResourceImage;
            nodeInfo.Ridge.PreviewResourceImage = prefix + nodeInfo.Ridge.PreviewResourceImage;
            nodeInfo.Nogging.PreviewResourceImage = prefix + nodeInfo.Nogging.PreviewResourceImage;
            nodeInfo.Nogging2.PreviewResourceImage = prefix + nodeInfo.Nogging2.PreviewResourceImage;
            nodeInfo.VerticalNogging.PreviewResourceImage = prefix + nodeInfo.VerticalNogging.PreviewResourceImage;
            nodeInfo.Brace.PreviewResourceImage = nodeInfo.Brace.PreviewResourceImage;


            return nodeInfo;
        }


        /// <summary>
        /// Same layout as GetFloorInfo, but with the RoofFrame host, the Tree\RoofFrame icon folder
        /// and the "Roof" preview prefix. The ridge, detail and service-hole captions reuse the
        /// floor localization keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var nodeInfo = new TreeNodesInfoVM();
            nodeInfo.Ft = FrameHostType.RoofFrame;
            // Floor and roof sets are both stored as Wood, so GetPreviewImage gives them the
            // "Floor" prefix: a roof set asked for tag "WallFraming" with TopStud returns
            // "FloorWallFraming_Top_Plate".
            nodeInfo.Ct = Config.ConfigurationType.Wood;
            nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            nodeInfo.WallFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            nodeInfo.WindowFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            nodeInfo.DoorFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            nodeInfo.OpeningFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            nodeInfo.LConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            nodeInfo.TConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            nodeInfo.FConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            nodeInfo.VConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            nodeInfo.Ridge.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            nodeInfo.Brace.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";
            nodeInfo.HorAdditionalElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            nodeInfo.VerAdditionalElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            nodeInfo.CutOpenings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            nodeInfo.DetailsOnHorElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            nodeInfo.DetailsOnStud.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            nodeInfo.VertHolesElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";

            nodeInfo.CommonSettings.PreviewResourceImage = $@"RoofWallFrame";
            nodeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            nodeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            nodeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            nodeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            nodeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");


            nodeInfo.WindowFraming.IsVisible = true;
            nodeInfo.DoorFraming.IsVisible = false;
            nodeInfo.Ridge.IsVisible = true;
            nodeInfo.LConnection.IsVisible = false;
            nodeInfo.TConnection.IsVisible = false;
            nodeInfo.VConnection.IsVisible = false;
            nodeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // The nodes' own preview keys get "Roof" here, so "OpeningFrame" becomes
            // "RoofOpeningFrame", separate from the prefix GetPreviewImage computes from Ct and
            // Ft.
            string prefix = "Roof";
            nodeInfo.WallFraming.PreviewResourceImage = prefix + nodeInfo.WallFraming.PreviewResourceImage;
            nodeInfo.WindowFraming.PreviewResourceImage = prefix + nodeInfo.WindowFraming.PreviewResourceImage;
            nodeInfo.DoorFraming.PreviewResourceImage = prefix + nodeInfo.DoorFraming.PreviewResourceImage;
            nodeInfo.OpeningFraming.PreviewResourceImage = prefix + nodeInfo.OpeningFraming.PreviewResourceImage;
            nodeInfo.LConnection.PreviewResourceImage = prefix + nodeInfo.LConnection.PreviewResourceImage;
            nodeInfo.TConnection.PreviewResourceImage = prefix + nodeInfo.TConnection.PreviewResourceImage;
            nodeInfo.FConnection.PreviewResourceImage = prefix + nodeInfo.FConnection.PreviewResourceImage;
            nodeInfo.VConnection.PreviewResourceImage = prefix + nodeInfo.VConnection.PreviewResourceImage;
            nodeInfo.Ridge.PreviewResourceImage = prefix + nodeInfo.Ridge.PreviewResourceImage;
            nodeInfo.Nogging.PreviewResourceImage = prefix + nodeInfo.Nogging.PreviewResourceImage;
            nodeInfo.Nogging2.PreviewResourceImage = prefix + nodeInfo.Nogging2.PreviewResourceImage;
            nodeInfo.VerticalNogging.PreviewResourceImage = prefix + nodeInfo.VerticalNogging.PreviewResourceImage;
            nodeInfo.Brace.PreviewResourceImage = nodeInfo.Brace.PreviewResourceImage;


            return nodeInfo;
        }


        /// <summary>
        /// Builds the log set on top of a wood wall instance, so neither the floor or roof adoption
        /// nor the steel changes apply. Icons move to Tree\Log and most preview keys become
        /// LogOpeningFrame. Brace, ridge, service holes and the detail nodes are hidden, while the
        /// four connections and the additional-element nodes are shown. GetSidingInfo starts from
        /// this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall-host constructor is used whatever host is requested, so Ft is WallFrame for
            // every log set. GetPreviewImage does not read Ft for WoodLog, whose prefix is always
            // "Log".
            TreeNodesInfoVM nodeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            nodeInfo.Ct = Config.ConfigurationType.WoodLog;
            nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            nodeInfo.CommonSettings.PreviewResourceImage = $@"LogWallFrame";
            nodeInfo.WallFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            nodeInfo.WindowFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            nodeInfo.WindowFraming.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.DoorFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            nodeInfo.DoorFraming.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.OpeningFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            nodeInfo.OpeningFraming.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.LConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            nodeInfo.TConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            nodeInfo.FConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            nodeInfo.VConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";

            nodeInfo.Ridge.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            nodeInfo.Nogging.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            nodeInfo.Nogging2.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            nodeInfo.VerticalNogging.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
            // Nogging receives a literal caption rather than a localized one. GetSidingInfo and
            // GetBattenInfo replace it for the sets they build.
            nodeInfo.Nogging.DisplayName = $@"Wood Log";
            nodeInfo.Brace.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";


            nodeInfo.Brace.IsVisible = false;
            nodeInfo.Ridge.IsVisible = false;
            // All four connection nodes are shown in log sets, unlike the floor and roof sets,
            // which hide L, T and V.
            nodeInfo.LConnection.IsVisible = true;
            nodeInfo.TConnection.IsVisible = true;
            nodeInfo.VConnection.IsVisible = true;
            nodeInfo.FConnection.IsVisible = true;
            nodeInfo.CutOpenings.IsVisible = false;
            nodeInfo.HorAdditionalElements.IsVisible = true;
            nodeInfo.DetailsOnStud.IsVisible = false;
            nodeInfo.VerAdditionalElements.IsVisible = true;
            nodeInfo.VertHolesElements.IsVisible = false;
            nodeInfo.DetailsOnHorElements.IsVisible = false;
            nodeInfo.DoorFraming.PreviewResourceImage = $@"LogWallFraming_Bottom_Plate_Cut";

            nodeInfo.LConnection.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.TConnection.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.FConnection.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.VConnection.PreviewResourceImage = $@"LogOpeningFrame";

            nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

            return nodeInfo;
        }
        /// <summary>
        /// Builds a nailer set on a wood wall instance and stores it under the configuration passed
        /// in as cf. Icons come from Tree\Nail, and common settings gets the NailerWallFrame
        /// preview key. Brace, service holes and the detail nodes are hidden, additional elements
        /// and the second nogging node are shown, and the first nogging node follows
        /// IsHorizontalNoggingVisible.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM nodeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // Ct takes the caller's configuration, so GetPreviewImage prefixes for this set depend
            // on cf. VerticalSiding, WoodLog, Siding and Batting each yield a prefix; Wood yields
            // none because Ft is WallFrame here, and any other value also yields none.
            nodeInfo.Ct = cf;

            nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            nodeInfo.CommonSettings.PreviewResourceImage = $@"NailerWallFrame";
            nodeInfo.WallFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            nodeInfo.WindowFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            nodeInfo.DoorFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            nodeInfo.OpeningFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            nodeInfo.LConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            nodeInfo.TConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            nodeInfo.FConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            nodeInfo.VConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";

            nodeInfo.Ridge.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            nodeInfo.Brace.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";
            nodeInfo.Brace.IsVisible = false;


            // With a concrete tool active and OPEN_ALL_TREE off this hides the first nogging node;
            // in every other combination it is shown.
            nodeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(nodeInfo.Ct);
            nodeInfo.Nogging2.IsVisible = true;
            nodeInfo.TConnection.IsVisible = false;
            nodeInfo.DetailsOnStud.IsVisible = false;
            nodeInfo.CutOpenings.IsVisible = false;
            nodeInfo.HorAdditionalElements.IsVisible = true;
            nodeInfo.VerAdditionalElements.IsVisible = true;
            nodeInfo.VertHolesElements.IsVisible = false;
            nodeInfo.DetailsOnHorElements.IsVisible = false;

            nodeInfo.TConnection.IsVisible = true;

            return nodeInfo;
        }
        /// <summary>
        /// Starts from the complete siding set for the requested host, then swaps Ct and a few
        /// preview keys and icons to vertical-siding ones. All visibilities stay as GetSidingInfo
        /// computed them.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var nodeInfo = GetSidingInfo(ft);
            // Ct changes only after GetSidingInfo has run its visibility checks with Siding. Those
            // checks read nothing but global state, so the outcome is the same.
            nodeInfo.Ct = Config.ConfigurationType.VerticalSiding;

            // The common-settings, opening, connection and door preview keys become
            // vertical-siding ones. The V connection and window nodes keep the keys GetSidingInfo
            // gave them.
            nodeInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            nodeInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodeInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodeInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodeInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodeInfo.DoorFraming.PreviewResourceImage = $@"VerticalSidingWallFraming_Bottom_Plate_Cut";

            // Nogging2's icon goes back to the root-folder one, and both nogging nodes use the
            // LogOpeningFrame key. This holds even for floor or roof hosts, where GetSidingInfo
            // had set flooring icons.
            nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            nodeInfo.Nogging.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.Nogging2.PreviewResourceImage = $@"LogOpeningFrame";
            nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
            nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return nodeInfo;
        }

        /// <summary>
        /// Extends the log set. For a wall host it switches vertical nogging to vertical-siding
        /// icons and keys and shows the L, T and free-end connections. For a floor or roof host it
        /// moves icons into a flooring folder and relabels the nogging nodes as transverse and
        /// longitudinal flooring. Both paths then show service holes and additional elements, hide
        /// the detail nodes, and set ridge and brace from IsConcreteVisible.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var nodeInfo = GetLogInfo(ft);
            nodeInfo.Ct = Config.ConfigurationType.Siding;

            nodeInfo.CommonSettings.PreviewResourceImage = $@"SidingWallFrame";
            nodeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            nodeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            // Any host other than WallFrame and RoofFrame takes the Floor prefix. RoofFrame gives
            // the folder Tree\Roof_Flooring, and FloorFrame gives Tree\Floor_Flooring.
            if (ft != FrameHostType.WallFrame)
            {
                string prefix = "Floor";
                if (ft == FrameHostType.RoofFrame) prefix = "Roof";

                nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Common_Settings.png";
                nodeInfo.CommonSettings.PreviewResourceImage = $@"FlooringWallFrame";
                nodeInfo.WallFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Wall_Framing.png";
                nodeInfo.WindowFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Window_Framing.png";
                nodeInfo.WindowFraming.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.DoorFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Door_Framing.png";
                nodeInfo.DoorFraming.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.OpeningFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Opening_Framing.png";
                nodeInfo.OpeningFraming.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.LConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\L_Connections.png";
                nodeInfo.TConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\T_Connections.png";
                nodeInfo.FConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Free_End_Connection.png";
                nodeInfo.VConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\V_Connections.png";

                nodeInfo.Ridge.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Ridge.png";
                nodeInfo.Nogging.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Common_Settings.png";
                nodeInfo.Nogging2.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Common_Settings.png";
                nodeInfo.VerticalNogging.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\FLFlooring.png";
                nodeInfo.Nogging2.DisplayName = $@"Flooring";
                nodeInfo.Brace.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Flooring\Bracing.png";

                nodeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                nodeInfo.WallFraming.IsVisible = true;
                nodeInfo.WindowFraming.IsVisible = true;
                nodeInfo.DoorFraming.IsVisible = false;
                nodeInfo.LConnection.IsVisible = false;
                nodeInfo.FConnection.IsVisible = true;
                nodeInfo.Ridge.IsVisible = IsRidgeVisible(nodeInfo.Ct);
                nodeInfo.VConnection.IsVisible = false;
                nodeInfo.TConnection.IsVisible = false;
                nodeInfo.Nogging2.IsVisible = true;
                nodeInfo.Brace.IsVisible = false;
                nodeInfo.VerticalNogging.IsVisible = true;
                nodeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(nodeInfo.Ct);


                // For floor and roof hosts, vertical nogging becomes longitudinal flooring and the
                // first nogging node becomes transverse flooring. This replaces the siding
                // captions set just before the branch.
                nodeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                nodeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");


                // The additional-element and cut-opening icons come from the plain frame folders,
                // for example Tree\RoofFrame\AddVer.png as used by GetRoofInfo, not from the
                // flooring folder.
                nodeInfo.VerAdditionalElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}Frame\AddVer.png";
                nodeInfo.HorAdditionalElements.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}Frame\AddHor.png";
                nodeInfo.CutOpenings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}Frame\CutOpenings.png";
            }
            else
            {
                // Wall siding keeps the log icons for most nodes and uses vertical-siding and
                // NoggingNotAlternating keys only for the nogging nodes.
                nodeInfo.VerticalNogging.PreviewResourceImage = $@"VerticalSidingOpeningFrame";
                nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
                nodeInfo.Nogging2.PreviewResourceImage = $@"NoggingNotAlternating";
                nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
                nodeInfo.DoorFraming.PreviewResourceImage = $@"LogWallFraming_Bottom_Plate_Cut";

                nodeInfo.LConnection.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.TConnection.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.FConnection.PreviewResourceImage = $@"LogOpeningFrame";
                nodeInfo.VConnection.PreviewResourceImage = $@"LogOpeningFrame";

                // Wall siding shows the L, T and free-end connections. V connection keeps the
                // value from the log set, where it is shown.
                nodeInfo.LConnection.IsVisible = true;
                nodeInfo.FConnection.IsVisible = true;
                nodeInfo.Ridge.IsVisible = IsRidgeVisible(nodeInfo.Ct);
                nodeInfo.TConnection.IsVisible = true;
            }

            // These lines run for both host paths and fix the final visibility of these nodes,
            // overriding the log set and the branches above. For example, CutOpenings, hidden in
            // the log set, is shown in every siding-based set, since the batten and
            // vertical-siding factories leave it alone.
            nodeInfo.CutOpenings.IsVisible = true;

            nodeInfo.Ridge.IsVisible = IsRidgeVisible(nodeInfo.Ct);
            nodeInfo.HorAdditionalElements.IsVisible = true;
            nodeInfo.VerAdditionalElements.IsVisible = true;
            // Brace, hidden in the log set, reappears here unless a concrete tool is active
            // without OPEN_ALL_TREE.
            nodeInfo.Brace.IsVisible = IsBraceVisible(nodeInfo.Ct);
            nodeInfo.DetailsOnStud.IsVisible = false;
            nodeInfo.VertHolesElements.IsVisible = false;
            nodeInfo.DetailsOnHorElements.IsVisible = false;
            return nodeInfo;
        }

        /// <summary>
        /// Each of these three helpers returns IsConcreteVisible(), so ridge, brace and horizontal
        /// nogging visibility always agree for a given global state.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless a concrete tool is active, and GLOBAL_SETTINGS.OPEN_ALL_TREE forces true.
        /// For example, with a concrete tool on and OPEN_ALL_TREE off it returns false, which hides
        /// every node whose visibility comes from the helpers above.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Extends the siding set for battens: Ct becomes Batting and every opening and connection
        /// preview key becomes BattenOpeningFrame. Floor and roof hosts then take icons from
        /// Floor_Batten or Roof_Batten, a Batten caption and BattenFreeEnd keys for three
        /// connections, and hide Nogging2 and the L and T connections. Wall hosts instead relabel
        /// the nogging nodes as horizontal nailers and use the HorizontalNailer icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var nodeInfo = GetSidingInfo(ft);
            nodeInfo.Ct = Config.ConfigurationType.Batting;
            nodeInfo.CommonSettings.PreviewResourceImage = $@"SidingWallFrame";
            nodeInfo.Nogging.DisplayName = $@"Roofing";

            // All ten keys are reset before the host branch, so both hosts start from the same
            // batten keys. The floor and roof branch then changes three of them to BattenFreeEnd.
            nodeInfo.WindowFraming.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.DoorFraming.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.OpeningFraming.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.Nogging.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.Nogging2.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.VerticalNogging.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.LConnection.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.TConnection.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.FConnection.PreviewResourceImage = $@"BattenOpeningFrame";
            nodeInfo.VConnection.PreviewResourceImage = $@"BattenOpeningFrame";


            // Prefix choice matches GetSidingInfo: RoofFrame gives Roof_Batten, and every other
            // non-wall host gives Floor_Batten.
            if (ft != FrameHostType.WallFrame)
            {
                string prefix = "Floor";
                if (ft == FrameHostType.RoofFrame) prefix = "Roof";
                nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Common_Settings.png";
                nodeInfo.WallFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Wall_Framing.png";
                nodeInfo.WindowFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Window_Framing.png";
                nodeInfo.DoorFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Door_Framing.png";
                nodeInfo.OpeningFraming.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Opening_Framing.png";
                nodeInfo.LConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\L_Connections.png";
                nodeInfo.TConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\T_Connections.png";
                nodeInfo.FConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Free_End_Connection.png";
                nodeInfo.VConnection.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\V_Connections.png";
                nodeInfo.Ridge.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Ridge.png";
                nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Noging.png";
                nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Noging.png";
                // Vertical nogging is the one node here whose icon comes from the plain frame
                // folder, for example Tree\FloorFrame\ContinuousNoging.png, rather than from the
                // batten folder.
                nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}Frame\ContinuousNoging.png";
                nodeInfo.Brace.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{prefix}_Batten\Bracing.png";


                nodeInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                nodeInfo.Nogging.DisplayName = $@"Batten";
                nodeInfo.LConnection.PreviewResourceImage = $@"BattenFreeEnd";
                nodeInfo.TConnection.PreviewResourceImage = $@"BattenFreeEnd";
                nodeInfo.FConnection.PreviewResourceImage = $@"BattenFreeEnd";

                nodeInfo.WallFraming.IsVisible = true;
                nodeInfo.LConnection.IsVisible = false;
                nodeInfo.FConnection.IsVisible = true;
                nodeInfo.Ridge.IsVisible = IsRidgeVisible(nodeInfo.Ct);
                nodeInfo.TConnection.IsVisible = false;
                nodeInfo.Nogging2.IsVisible = false;
                nodeInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                nodeInfo.VerticalNogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                nodeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                nodeInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                nodeInfo.Nogging.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                nodeInfo.CommonSettings.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                nodeInfo.Nogging2.ResourceImage = $@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

                nodeInfo.CommonSettings.PreviewResourceImage = $@"HorizontalNailerWallFrame";
                // Wall battens show the L and free-end connections. T and V keep the values from
                // the siding and log sets, where both are shown.
                nodeInfo.LConnection.IsVisible = true;
                nodeInfo.FConnection.IsVisible = true;
                nodeInfo.Ridge.IsVisible = IsRidgeVisible(nodeInfo.Ct);
            }
            // Runs for both hosts, replacing the longitudinal-flooring or vertical-siding caption
            // that GetSidingInfo gave vertical nogging.
            nodeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return nodeInfo;
        }

        /// <summary>
        /// Assigns Ct, Ft and every node of this instance to the target through its properties; a
        /// null target is ignored. The material constructor uses it to adopt a floor or roof set
        /// into the instance being built.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft travel with the nodes, so a constructor that adopts a floor or roof
                // set also takes its Wood configuration and its host.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes each node's caption, icon and, unless OPEN_ALL_TREE is set, visibility onto the
        /// tab whose TAG matches. Each lookup takes only the first matching tab, and a missing tab
        /// gives null, which the private overload skips. Every lookup has its own try/catch, so a
        /// failure on one tag, including a null collection that makes FirstOrDefault throw, never
        /// stops the tags after it.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }


            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }

            try
            {
                // Bridging tabs are fed from the same Nogging and Nogging2 descriptions, so a tree
                // with both Nogging and Bridging tabs shows the same caption and icon on each.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }

            try
            {
                // The tab TAG here is VerHoleElements while the description is VertHolesElements.
                // SetTabNames excludes the same VerHoleElements tag string.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);

            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }

        /// <summary>
        /// Copies caption and icon unconditionally. Visibility is copied only when OPEN_ALL_TREE is
        /// off, so with it on each tab keeps its own IsVisible. A null tab is skipped, and any
        /// exception from the tab's setters is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;

                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps a tab tag and stud type to a preview key by putting a configuration-specific prefix
        /// in front of a fixed stud name. The prefix comes from Ct, except that Wood gets "Floor"
        /// whenever Ft is not WallFrame. For example, Ct Batting with tag DoorFraming and KingStud
        /// gives "BattenDoorFraming_King_Studs", and Ct Wood on a wall with tag WindowFraming and
        /// SillStud gives "WindowFraming_Sill".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                // Wood on a wall host, and any configuration not listed here, leave the prefix
                // empty, so the bare stud key is returned.
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
                default:
                    break;
            }
            try
            {
                switch (tag)
                {
                    // Opening and window tabs share the window keys. An unlisted stud type falls
                    // back to the window node's own stored preview key rather than a built one.
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    {
                                        return $@"{prefix}WindowFraming_Header";
                                    }
                                case StudType.KingStud:
                                    {
                                        return $@"{prefix}WindowFraming_King_Studs";
                                    }
                                case StudType.SillStud:
                                    {
                                        return $@"{prefix}WindowFraming_Sill";
                                    }
                                case StudType.TrimmerStud:
                                    {
                                        return $@"{prefix}WindowFraming_Trimmer_Studs";
                                    }
                                case StudType.TopTrimmerStud:
                                    {
                                        return $@"{prefix}WindowFraming_Top_Trimmer_Studs";
                                    }
                                case StudType.BottomCripleStud:
                                    {
                                        return $@"{prefix}WindowFraming_Bottom_Cripple_Studs";
                                    }
                                case StudType.TopCrippleStud:
                                    {
                                        return $@"{prefix}WindowFraming_Top_Cripple_Studs";
                                    }
                                case StudType.BottomTrimmerStud:
                                    {
                                        return $@"{prefix}WindowFraming_Bottom_Trimmer_Studs";
                                    }
                                default:
                                    {
                                        return WindowFraming.PreviewResourceImage;
                                    }
                            }
                        }
                    case "DoorFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    {
                                        return $@"{prefix}DoorFraming_Header";
                                    }
                                case StudType.KingStud:
                                    {
                                        return $@"{prefix}DoorFraming_King_Studs";
                                    }
                                // Door sills map to the window sill key with the same prefix, so
                                // doors and windows share one sill preview.
                                case StudType.SillStud:
                                    {
                                        return $@"{prefix}WindowFraming_Sill";
                                    }
                                case StudType.TrimmerStud:
                                    {
                                        return $@"{prefix}DoorFraming_Trimmer_Studs";
                                    }
                                case StudType.TopTrimmerStud:
                                    {
                                        return $@"{prefix}DoorFraming_Top_Trimmer_Studs";
                                    }
                                case StudType.TopCrippleStud:
                                    {
                                        return $@"{prefix}DoorFraming_Top_Cripple_Studs";
                                    }
                                // Bottom trimmer and bottom cripple studs in a door have no key of
                                // their own and fall back to the door node's stored key, for
                                // example LogWallFraming_Bottom_Plate_Cut for a log set.
                                case StudType.BottomTrimmerStud:
                                case StudType.BottomCripleStud:
                                default:
                                    {
                                        return DoorFraming.PreviewResourceImage;
                                    }
                            }
                        }
                    // Any other tag, including null, lands here and the stud type picks the key.
                    // BottomStud then looks at the tag again to choose between the cut, not-cut
                    // and plain bottom-plate keys.
                    default:
                        {
                            switch (studType)
                            {
                                case StudType.TopStud: return $@"{prefix}WallFraming_Top_Plate";
                                case StudType.BottomStud:
                                    {
                                        switch (tag)
                                        {
                                            case "Bottom_Plate_Cut": return $@"{prefix}WallFraming_Bottom_Plate_Cut";
                                            case "Bottom_Plate__Not_Cut": return $@"{prefix}WallFraming_Bottom_Plate__Not_Cut";
                                            default: return $@"{prefix}WallFraming_Bottom_Plate";
                                        }
                                    }
                                // Nogging studs use the tag itself as the key body: Ct WoodLog
                                // with tag "Nogging" gives "LogNogging".
                                case StudType.NoggingStud: return $@"{prefix}" + tag;
                                case StudType.VerticalStud: return $@"{prefix}WallFraming_Vertical_Stud";
                                // WallEndFEnd and every unlisted stud type share the opening-frame
                                // key, for example "BattenOpeningFrame" for a batten set.
                                case StudType.WallEndFEnd:
                                default:
                                    return $@"{prefix}OpeningFrame";
                            }
                        }
                }

            }

            catch
            {
            }

            // Every branch above returns, so this fallback is reached only when something inside
            // the try throws, such as a null WindowFraming or DoorFraming node.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames every rule parameter of every tab through GetTabName, using this set's Ct and
        /// the given material. Whole tabs with the detail, hole or additional-element tags are
        /// skipped, as are single parameters with the custom tags, and nogging parameters get an
        /// index suffix. Providers inside double-tab opening parameters are renamed too. Each tab
        /// has its own try/catch, so one failing tab leaves the others renamed, and a null
        /// collection does nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var treeTab in treeTabs)
                    {
                        try
                        {
                            // Null tabs and tabs without a rule-parameter provider are passed
                            // over.
                            if (treeTab?.RuleParamProvider != null)
                            {
                                // Tabs with these tags keep the names their parameters already
                                // carry.
                                if (treeTab.TAG != "DetailsOnHorElements"
                                    && treeTab.TAG != "VerHoleElements"
                                    && treeTab.TAG != "DetailsOnStud"
                                    && treeTab.TAG != "AdditionalDetails"
                                    && treeTab.TAG != "HorAdditionalElements")
                                {
                                    foreach (var ruleParameter in treeTab.RuleParamProvider)
                                    {
                                        if (ruleParameter.TAG != "CustomDisplayName")
                                        {

                                        // CustomHeaderSill and the two joined-opening parameters
                                        // keep their names, but the double-tab walk below still
                                        // runs for them.
                                        if (ruleParameter.TAG != "CustomHeaderSill"
                                            && ruleParameter.TAG != "JoinedOpeningBottomTrimmer"
                                            && ruleParameter.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // The parameter's GroupName is the fallback whenever
                                            // the stud type yields no usable name.
                                            var tabName = GetTabName(Ct, ruleParameter.TAG, ruleParameter.GroupName, ruleParameter.StudsType, mt);

                                            // Nogging view models append a suffix built from their
                                            // own index to the computed name, while other
                                            // parameters take the name unchanged.
                                            if (ruleParameter is ViewModel.NoggingInfoVM viewModelInfo)
                                            {
                                                ruleParameter.DisplayName = tabName + ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(viewModelInfo.Index);
                                            }
                                            else if (ruleParameter is ViewModel.Noggings.NoggingBlockVm viewModelInfo1)
                                            {
                                                ruleParameter.DisplayName = tabName + viewModelInfo1.GetIndexString();
                                            }
                                            else
                                            {
                                                ruleParameter.DisplayName = tabName;
                                            }
                                        }

                                        // Inner providers are renamed only when a rule parameter's
                                        // ValueObject is an ObservableCollectionEx of
                                        // IRuleParameterExtendedProvider; other values are left
                                        // alone. A failure here stops only this parameter's inner
                                        // walk, not the tab.
                                        if (ruleParameter is ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTabs)
                                        {
                                            try
                                            {
                                                foreach (var doubleTabParameter in doubleTabs.RuleParameters)
                                                {
                                                    if (doubleTabParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> objColl)
                                                    {
                                                        foreach (var doubleTabParameterValue in objColl)
                                                        {
                                                            // This inner filter differs from the outer one: it
                                                            // skips CustomHeaderSill and CustomDisplayName but
                                                            // renames the joined-opening tags, and it passes
                                                            // over null entries.
                                                            if (doubleTabParameterValue != null && doubleTabParameterValue.TAG != "CustomHeaderSill"  && doubleTabParameterValue.TAG != "CustomDisplayName")
                                                            {
                                                                var tabName = GetTabName(Ct, doubleTabParameterValue.TAG, doubleTabParameterValue.GroupName, doubleTabParameterValue.StudsType, mt);
                                                                if (doubleTabParameterValue is ViewModel.NoggingInfoVM viewModelInfo)
                                                                {
                                                                    doubleTabParameterValue.DisplayName = tabName + ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(viewModelInfo.Index);
                                                                }
                                                                else if (doubleTabParameterValue is ViewModel.Noggings.NoggingBlockVm viewModelInfo1)
                                                                {
                                                                    doubleTabParameterValue.DisplayName = tabName + viewModelInfo1.GetIndexString();
                                                                }
                                                                else
                                                                {
                                                                    doubleTabParameterValue.DisplayName = tabName;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                        }
                                    }
                                }
                            }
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

        /// <summary>
        /// Returns the stud type's name for this configuration, material and tag from the
        /// GetEnumName extension, but only when the stud type is not INVALID and the result is not
        /// blank. In every other case, including an exception, it returns defaultValue, so
        /// StudType.INVALID always yields the group name passed in.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct,string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var rez = st.GetEnumName( ct, mt, tabTag);
                    // A null, empty or whitespace-only name counts as no name, so the group name
                    // is used instead.
                    if (!string.IsNullOrWhiteSpace(rez))
                    {
                        return rez;
                    }
                }
            }
            catch
            {
            }

            return defaultValue;

        }
    }
}
