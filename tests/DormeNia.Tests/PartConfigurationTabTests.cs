/*
 * Checks the tab view-models of the part configuration and smart details forms. Their picture
 * paths are built from a base folder chosen by the static GLOBAL_STATE host and tool settings, a
 * per-tab file name and suffixes. The constructor resets these statics and the language before
 * each test, because each tab reads them when it is built. Hovering a caption swaps in its images
 * and leaving restores the defaults. The builder wires name, data and add/remove actions into a
 * tab, and the add check decides whether the add command can execute.
 */
using System.Collections.Generic;
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using DormeNia.Utilities.AppDomainUtils;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace DormeNia.Tests
{
    public class PartConfigurationTabTests
    {
        /// <summary>
        /// Default picture root for a wood host with the wood tool; TImages appends the T
        /// connection tab's base file name.
        /// </summary>
        private const string Images = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
        private const string TImages = Images + "\\Tabs\\T\\TConnectionTree_Tab1";

        public PartConfigurationTabTests()
        {
            // Static state shared by every tab; set here because tests in this class change it and
            // a tab picks its picture folder from it when constructed.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.ElementFrameHostType.WOOD;
            GLOBAL_STATE.FRAMING_TOOL = DevConfig.FramingToolType.wood;
            ConfigAppDomain.SetDesiredLanguage("en");
        }

        [Fact]
        public void ATabsPicturesFollowTheHoveredOption()
        {
            var tab = new ConnectionTabProvider();
            Assert.Equal(TImages + "_2D.png", tab.TabInnerImage);
            Assert.Equal(TImages + "_3D.png", tab.TabOutterImage);

            // The inner picture gets "_2D_" plus DisplayImage and the outer gets "_3D_" plus
            // DisplayImageSecondary, so "A" gives ..._2D_A.png.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
            Assert.Equal(TImages + "_2D_A.png", tab.TabInnerImage);
            Assert.Equal(TImages + "_3D_B.png", tab.TabOutterImage);

            // A caption without a secondary image leaves the outer picture at its default _3D.png.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "C" });
            Assert.Equal(TImages + "_2D_C.png", tab.TabInnerImage);
            Assert.Equal(TImages + "_3D.png", tab.TabOutterImage);

            // Anything but a caption, null included, is ignored, so the last hovered picture
            // stays.
            tab.MouseEnterCommand.Execute("not a caption");
            tab.MouseEnterCommand.Execute(null);
            Assert.Equal(TImages + "_2D_C.png", tab.TabInnerImage);

            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(TImages + "_2D.png", tab.TabInnerImage);
            Assert.Equal(TImages + "_3D.png", tab.TabOutterImage);
        }

        /// <summary>
        /// Host and tool choose the folder: a wood host takes Images for the wood tool and ImagesM
        /// for steel, and a concrete host takes ImagesFloorWood or ImagesFloorMetal.
        /// </summary>
        [Theory]
        [InlineData(GLOBAL_STATE.ElementFrameHostType.WOOD, DevConfig.FramingToolType.wood, "Images")]
        [InlineData(GLOBAL_STATE.ElementFrameHostType.WOOD, DevConfig.FramingToolType.steel, "ImagesM")]
        [InlineData(GLOBAL_STATE.ElementFrameHostType.CONCRETE, DevConfig.FramingToolType.wood, "ImagesFloorWood")]
        [InlineData(GLOBAL_STATE.ElementFrameHostType.CONCRETE, DevConfig.FramingToolType.steel, "ImagesFloorMetal")]
        public void ThePicturesFolderFollowsTheHostAndTheTool(GLOBAL_STATE.ElementFrameHostType host, DevConfig.FramingToolType tool, string folder)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.FRAMING_TOOL = tool;
            var root = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

            var tab = new ConnectionTabProvider();
            // After BaseImagePath is set, SetDefaultImages rebuilds the defaults. The Images
            // segment of the given base is swapped for the host and tool folder, for example
            // ImagesM for a wood host with the steel tool. No T subfolder is added under this
            // base.
            var nonSheathing = new ConnectionTabProvider { BaseImagePath = root + "NonSheathingParts\\Images\\Tabs\\" };
            nonSheathing.SetDefaultImages();

            Assert.Equal(root + folder + "\\Tabs\\T\\TConnectionTree_Tab1_2D.png", tab.TabInnerImage);
            Assert.Equal(root + "NonSheathingParts\\" + folder + "\\Tabs\\TConnectionTree_Tab1_2D.png", nonSheathing.TabInnerImage);
        }

        [Fact]
        public void TheBuilderMakesATabWithItsValuesAndActions()
        {
            var added = new List<TreeViewTabProviderWithAddRemove>();
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var data = new object();

            // Each setter returns the builder, so the chain ends with Build producing the tab.
            var tab = AddRemoveConfigurationTabBuilder.InitNew()
                .SetTagName("Nailing2")
                .SetDisplayName("Nailing 2")
                .SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add))
                .Build();
            // Each command runs its WeakAction with the tab itself as the argument, which is why
            // both lists end up holding the tab.
            tab.AddTabCommand.Execute(null);
            tab.RemoveTabCommand.Execute(null);

            Assert.Equal("Nailing2", tab.TAG);
            Assert.Equal("Nailing 2", tab.DisplayName);
            Assert.Same(data, tab.Data);
            // The built tab takes the CNC siding nailing picture and hides its outer picture.
            Assert.Equal(Images + "\\Tabs\\CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.False(tab.TabOutterImageVisible);
            Assert.Equal(new[] { tab }, added);
            Assert.Equal(new[] { tab }, removed);
        }

        [Fact]
        public void TheAddCheckDecidesWhetherATabCanBeAdded()
        {
            // The third argument is the add check; returning false disables the add command, and
            // the remove command cannot run in this setup either.
            var tab = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(_ => { }), null, new WeakFunc<bool>(() => false), null);

            Assert.False(tab.AddTabCommand.CanExecute(null));
            Assert.False(tab.RemoveTabCommand.CanExecute(null));
        }

        [Fact]
        public void SmartDetailsTabsTakeTheLocalizedPictureName()
        {
            var root = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\";

            // Smart details tabs use their own resource folder and a name ending in _X; with "en"
            // no language suffix is added.
            Assert.Equal(root + "PointEndFacesTree_Tab1_2D_X.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);

            ConfigAppDomain.SetDesiredLanguage("de");
            // After switching to "de", the file name gains a _de suffix before the extension.
            Assert.Equal(root + "PointSideFacesTree_Tab1_2D_X_de.png", new PointSideFacesTab(null, null, null, null).TabInnerImage);
        }
    }
}
