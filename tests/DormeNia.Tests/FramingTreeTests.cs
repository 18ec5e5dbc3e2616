/*
 * Tests for the framing tree view models. TreeNodesInfoVM builds, for one host and variant, the
 * captions, pictures, preview names and visibility of each tree node. It can also push these onto
 * tabs (SetTo) and rename rule parameters (SetTabNames). Its results depend on static state:
 * GLOBAL_STATE.FRAME_HOST, FRAME_HOST_TYPE and GLOBAL_SETTINGS.OPEN_ALL_TREE. The constructor
 * resets all three before each test, and tests that change them set them again. The file also
 * checks the XML round trip of FrameConfigurationBase and that a settings view model reports only
 * real changes.
 */
using System.ComponentModel;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using DormeNia.Revit.FramingExtensions4D;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using DormeNia.Revit.FramingExtensions4D.Classes.Mark;
using DormeNia.Revit.FramingExtensions4D.Forms;
using DormeNia.Revit.FramingExtensions4D.Forms.RP;
using DormeNia.Revit.FramingExtensions4D.ViewModel;
using DormeNia.Revit.FramingExtensions4D.ViewModel.Noggings;
using DormeNia.Revit.FramingExtensions4D.ViewModel.Openings;
using DormeNia.Utilities.AppDomainUtils;
using DormeNia.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace DormeNia.Tests
{
    public class FramingTreeTests
    {
        /// <summary>
        /// Node pictures are checked as this pack URI plus a subfolder and file name.
        /// </summary>
        private const string Tree = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// The static globals stay set after a test ends, and some tests change them (concrete
        /// host, open tree). Resetting them here keeps each test independent.
        /// </summary>
        public FramingTreeTests()
        {
            GLOBAL_STATE.FRAME_HOST = FrameHostType.WallFrame;
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.ElementFrameHostType.WOOD;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            ConfigAppDomain.SetDesiredLanguage("en");
        }

        [Fact]
        public void TheTreeFollowsItsHost()
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);

            // A floor host shows window framing and the ridge, but hides door framing and every
            // connection node.
            Assert.True(floor.WindowFraming.IsVisible && floor.Ridge.IsVisible);
            Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible || floor.TConnection.IsVisible || floor.VConnection.IsVisible);
            Assert.Equal(Tree + "FloorFrame\\Window_Framing.png", floor.WindowFraming.ResourceImage);
            Assert.Equal(Tree + "FloorFrame\\ContinuousNoging.png", floor.Nogging2.ResourceImage);
            // Preview names are bare names, with no path or extension, unlike ResourceImage.
            Assert.Equal("FloorOpeningFrame", floor.OpeningFraming.PreviewResourceImage);
            Assert.Equal("Ridge Joist", floor.Ridge.DisplayName);
            Assert.Equal("Wall Framing", floor.WallFraming.DisplayName);

            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
            Assert.Equal(Tree + "RoofFrame\\Common_Settings.png", roof.CommonSettings.ResourceImage);
            Assert.Equal("RoofOpeningFrame", roof.OpeningFraming.PreviewResourceImage);

            // For a steel wall, both nogging nodes use the bridging picture.
            var steelWall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal(Tree + "Bridging.png", steelWall.Nogging.ResourceImage);
            Assert.Equal(Tree + "Bridging.png", steelWall.Nogging2.ResourceImage);
            Assert.Equal("Bridging", steelWall.Nogging.PreviewResourceImage);

            // With no host given, the constructor reads GLOBAL_STATE.FRAME_HOST. The WallFraming
            // node is then captioned "Floor Framing" for a floor and "Rafters and Plates" for a
            // roof.
            GLOBAL_STATE.FRAME_HOST = FrameHostType.FloorFrame;
            Assert.Equal("Floor Framing", new TreeNodesInfoVM().WallFraming.DisplayName);
            GLOBAL_STATE.FRAME_HOST = FrameHostType.RoofFrame;
            Assert.Equal("Rafters and Plates", new TreeNodesInfoVM().WallFraming.DisplayName);
        }

        [Fact]
        public void EachVariantGivesItsPreviewsCaptionsAndVisibility()
        {
            // Each static factory builds one variant, and Ct reports which one. The log variant
            // hides the brace, ridge and cut openings.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.WoodLog, log.Ct);
            Assert.Equal("Wood Log", log.Nogging.DisplayName);
            Assert.False(log.Brace.IsVisible || log.Ridge.IsVisible || log.CutOpenings.IsVisible);
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.DoorFraming.PreviewResourceImage);

            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal("Siding", siding.Nogging.DisplayName);
            Assert.Equal("Vertical Siding", siding.VerticalNogging.DisplayName);
            Assert.Equal("NoggingNotAlternating", siding.Nogging2.PreviewResourceImage);
            Assert.True(siding.CutOpenings.IsVisible && siding.Ridge.IsVisible && siding.Brace.IsVisible);

            // The same factory with a floor host renames the nogging nodes to flooring captions
            // and uses the Floor_Flooring picture folder.
            var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal("Transverse Flooring", flooring.Nogging.DisplayName);
            Assert.Equal("Longitudinal Flooring", flooring.VerticalNogging.DisplayName);
            Assert.Equal(Tree + "Floor_Flooring\\Common_Settings.png", flooring.CommonSettings.ResourceImage);
            Assert.Equal(Tree + "FloorFrame\\AddVer.png", flooring.VerAdditionalElements.ResourceImage);
            Assert.False(flooring.DoorFraming.IsVisible);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.VerticalSiding, vertical.Ct);
            Assert.Equal("VerticalSidingWallFrame", vertical.CommonSettings.PreviewResourceImage);

            // The batten factory depends on the host: a roof gives "Batten" and hides Nogging2,
            // while a wall gives "Horizontal Nailer".
            var roofBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal("Batten", roofBatten.Nogging.DisplayName);
            Assert.Equal("BattenFreeEnd", roofBatten.LConnection.PreviewResourceImage);
            Assert.Equal(Tree + "Roof_Batten\\Noging.png", roofBatten.Nogging.ResourceImage);
            Assert.False(roofBatten.Nogging2.IsVisible);

            var wallBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("Horizontal Nailer", wallBatten.Nogging.DisplayName);
            Assert.Equal("HorizontalNailerWallFrame", wallBatten.CommonSettings.PreviewResourceImage);
            Assert.Equal("Vertical Nogging", wallBatten.VerticalNogging.DisplayName);

            // The nailer factory takes the configuration type as an argument, and Ct returns it
            // unchanged.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Siding);
            Assert.Equal(ConfigurationType.Siding, nailer.Ct);
            Assert.Equal("NailerWallFrame", nailer.CommonSettings.PreviewResourceImage);
            Assert.False(nailer.Brace.IsVisible);
            Assert.True(nailer.TConnection.IsVisible && nailer.Nogging.IsVisible);
        }

        [Fact]
        public void TheConcreteToolHidesRidgeBraceAndHorizontalNoggingUnlessTheWholeTreeIsOpen()
        {
            // With a concrete host, the siding variant hides the ridge, brace and nogging. Setting
            // OPEN_ALL_TREE makes them visible again, even for other factories.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.ElementFrameHostType.CONCRETE;

            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible || siding.Nogging.IsVisible);

            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            var open = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Siding);
            Assert.True(open.Nogging.IsVisible);
            Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        }

        /// <summary>
        /// The tabs start as "old" and "old.png", so any tab SetTo doesn't touch can be seen still
        /// holding these values.
        /// </summary>
        private static NameIRuleParameterProviderExtended TreeTab(string tag)
        {
            return new NameIRuleParameterProviderExtended { TAG = tag, Name = "old", ImageResourceName = "old.png" };
        }

        [Fact]
        public void SetToPutsCaptionIconAndVisibilityOntoTheTabsByTag()
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            var window = TreeTab("WindowFraming");
            var door = TreeTab("DoorFraming");
            var holes = TreeTab("VerHoleElements");
            var bridging = TreeTab("Bridging");
            var other = TreeTab("Unknown");
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { window, door, holes, bridging, other };

            // SetTo matches tabs by TAG. A known tag gets its node's caption, picture and
            // visibility, and "Unknown" keeps "old". The Bridging tag takes the Nogging node's
            // picture.
            floor.SetTo(tabs);

            Assert.Equal("Window Framing", window.Name);
            Assert.Equal(Tree + "FloorFrame\\Window_Framing.png", window.ImageResourceName);
            Assert.False(door.IsVisible);
            Assert.Equal("Service Holes in Beams", holes.Name);
            Assert.Equal(floor.Nogging.ResourceImage, bridging.ImageResourceName);
            Assert.Equal("old", other.Name);

            // With OPEN_ALL_TREE set, SetTo no longer hides door framing, so a tab turned visible
            // stays visible.
            door.IsVisible = true;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            floor.SetTo(tabs);
            Assert.True(door.IsVisible);
        }

        [Fact]
        public void PreviewImagesMapTagAndStudTypeWithTheConfigurationsPrefix()
        {
            // The preview name is the variant's prefix plus a name picked from the tag and stud
            // type. The stud type can point to another tag's picture: for example, DoorFraming
            // with SillStud gives "BattenWindowFraming_Sill". With a wall host, Nogging and
            // WallEndFEnd give "OpeningFrame" with no prefix.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("BattenDoorFraming_King_Studs", batten.GetPreviewImage("DoorFraming", StudType.KingStud));
            Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));
            Assert.Equal("BattenWindowFraming_Header", batten.GetPreviewImage("OpeningFraming", StudType.TopSupportHeaderStud));

            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal("FloorWallFraming_Top_Plate", floor.GetPreviewImage("WallFraming", StudType.TopStud));
            Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("WindowFraming", StudType.VerticalStud));

            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal("LogBridging", log.GetPreviewImage("Bridging", StudType.NoggingStud));
            Assert.Equal("LogWallFraming_Bottom_Plate__Not_Cut", log.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
            Assert.Equal("LogWallFraming_Bottom_Plate", log.GetPreviewImage("WallFraming", StudType.BottomStud));

            Assert.Equal("OpeningFrame", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("Nogging", StudType.WallEndFEnd));
        }

        [Fact]
        public void SetTabNamesRenamesRuleParametersFromTheirStudType()
        {
            // Nogging index 1 gives "Nogging II" and index 0 gives "Nogging", while a
            // NoggingBlockVm at index 0 gives "Nogging 1".
            var nogging = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 1 };
            var firstNogging = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 0 };
            var block = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 0 };
            // Some parameters keep their DisplayName: the Bridging tag, the CustomDisplayName tag
            // and the CustomHeaderSill tag. A parameter with the INVALID stud type takes its
            // GroupName.
            var bridging = new RuleParameterProviderBase { TAG = "Bridging", StudsType = StudType.NoggingStud };
            var topPlate = new RuleParameterProviderBase { StudsType = StudType.TopStud };
            var grouped = new RuleParameterProviderBase { StudsType = StudType.INVALID, GroupName = "Group" };
            var custom = new RuleParameterProviderBase { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "Mine" };
            var child = new RuleParameterProviderBase { StudsType = StudType.SillStud };
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "Kept" };
            // This child sits inside a rule parameter's ValueObject collection. It is still
            // renamed ("Sill") even though its parent keeps "Kept".
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { child } });
            var framing = new NameIRuleParameterProviderExtended { TAG = "WallFraming" };
            foreach (var parameter in new IRuleParameterExtendedProvider[] { nogging, firstNogging, block, bridging, topPlate, grouped, custom, doubleTab })
                framing.RuleParamProvider.Add(parameter);
            var excludedParameter = new RuleParameterProviderBase { StudsType = StudType.KingStud, DisplayName = "Untouched" };
            // Parameters under the VerHoleElements tab are left untouched.
            var excluded = new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" };
            excluded.RuleParamProvider.Add(excludedParameter);

            // With steel as the material, TopStud is captioned "Top Track".
            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(
                new ObservableCollectionEx<NameIRuleParameterProviderExtended> { framing, excluded }, StructuralMaterialType.Steel);

            Assert.Equal("Nogging II", nogging.DisplayName);
            Assert.Equal("Nogging", firstNogging.DisplayName);
            Assert.Equal("Nogging 1", block.DisplayName);
            Assert.Equal("Bridging", bridging.DisplayName);
            Assert.Equal("Top Track", topPlate.DisplayName);
            Assert.Equal("Group", grouped.DisplayName);
            Assert.Equal("Mine", custom.DisplayName);
            Assert.Equal("Kept", doubleTab.DisplayName);
            Assert.Equal("Sill", child.DisplayName);
            Assert.Equal("Untouched", excludedParameter.DisplayName);
        }

        [Fact]
        public void ConfigurationEntriesKeepTheirValuesThroughXml()
        {
            // GetNone gives the "<None>" placeholder, with Guid "-1", type NONE and an Undefined
            // material.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal("<None>", none.Name);
            Assert.Equal("-1", none.Guid);
            Assert.Equal(ConfigurationType.NONE, none.Ct);
            Assert.Equal(StructuralMaterialType.Undefined, none.StrMaterialType);

            var entry = new FrameConfigurationBase("Wall 140", "guid-1", ConfigurationType.Siding, 3, "Shown");
            Assert.Equal("Shown", entry.DisplayName);
            // A DisplayName of only whitespace falls back to Name.
            entry.DisplayName = " ";
            Assert.Equal("Wall 140", entry.DisplayName);
            entry.DisplayName = "Shown";

            Assert.NotNull(TestEnvironment.Home);
            // The home must be present before ApplicationData writes the file.
            ApplicationData.SerializeXml(entry, "configuration.xml");
            var read = (FrameConfigurationBase)ApplicationData.DeserializeXml(typeof(FrameConfigurationBase), "configuration.xml");

            // The number 3 comes back as StructuralMaterialType.Wood, which has value 3.
            // DisplayName comes back equal to Name, not "Shown".
            Assert.Equal(new object[] { "Wall 140", "guid-1", ConfigurationType.Siding, StructuralMaterialType.Wood, "Wall 140" },
                new object[] { read.Name, read.Guid, read.Ct, read.StrMaterialType, read.DisplayName });
        }

        [Fact]
        public void ViewModelsAnnounceOnlyRealChanges()
        {
            var setting = new FrameOpeningSettingVM();
            var changed = new System.Collections.Generic.List<string>();
            ((INotifyPropertyChanged)setting).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Setting the same value twice raises only one notification, so the list holds exactly
            // one entry per real change, in order.
            setting.MinimumDoorSize = 2;
            setting.MinimumDoorSize = 2;
            setting.SettingName = "Narrow";

            Assert.Equal(new[] { "MinimumDoorSize", "SettingName" }, changed);
        }
    }
}
