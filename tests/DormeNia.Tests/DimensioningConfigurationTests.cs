/*
 * Tests for the dimensioning configuration view models. DimensioningTreeTests builds a tree window
 * over a settings object, then changes that object and checks that the tab pictures change with
 * it, so the tabs reflect changes made after the tree exists. It also checks the rule that locks
 * the front view on. DimensionConfigurationMainViewModelTests saves settings through
 * ApplicationData and reads them back. Each test starts by deleting the saved file, so the first
 * Load always sees defaults. DialogCloseTests checks that OK and Cancel raise Close with true and
 * false.
 */
using System.IO;
using System.Linq;
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Forms;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using DormeNia.Utilities.AppDomainUtils;
using Xunit;

namespace DormeNia.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own default settings and
    /// tree, and changes don't carry into other tests.
    /// </summary>
    public class DimensioningTreeTests
    {
        /// <summary>
        /// Inner pictures are checked against a relative path, and outer pictures (Side) against a
        /// pack URI. Expected values are these prefixes plus a file name.
        /// </summary>
        private const string Tabs = "..\\Resources\\Images\\SM\\Tabs\\";
        private const string Side = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\";
        private readonly SmartAssembliesSettingsVM _settings = SmartAssembliesSettingsVM.CreateDefault();
        private readonly SmartAssembliesTreeWindowVM _tree;

        public DimensioningTreeTests()
        {
            // The tree holds the same settings instance the tests change, which is why changes
            // made later show up in the tabs.
            _tree = new SmartAssembliesTreeWindowVM(_settings);
        }

        /// <summary>
        /// Flattens the tabs of every node and picks those of type T. Single throws unless exactly
        /// one such tab exists, so each lookup also checks the tree holds that tab type once.
        /// </summary>
        private T Tab<T>() where T : TreeViewTabProviderBase
        {
            return _tree.TreeNodes.Cast<TreeViewNodeProvider>().SelectMany(node => node.TabsProvider).OfType<T>().Single();
        }

        [Fact]
        public void TabPicturesFollowTheSettings()
        {
            Assert.Equal(4, _tree.TreeNodes.Count);
            Assert.Equal(Tabs + "CommonDimensioningFS.png", Tab<CommonDimensioningInViewTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "OpeningsTLDC.png", Tab<OpeningsTabProvider>().TabInnerImage);

            // Several settings change together, and only the resulting pictures are checked.
            _settings.PositioningRule = DimensionPositioningRules.NearSide;
            _settings.JoinNonStandartCuts = true;
            _settings.JoinStandartCuts = true;
            _settings.JoinOpeningsInOneLine = true;
            _settings.CutIsOpeningIfBiggerThen = 5;
            _settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            // Single by name fails if the default priorities lack this entry or hold it twice.
            _settings.MainElementPriorities.Priorities.Single(item => item.Name == "Back elements in view").CreateDimensions = true;

            Assert.Equal(Tabs + "DimensioningRulesNS.png", Tab<DimensioningRulesTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "NonStandartCutsNSJ.png", Tab<NonStandartCutsTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "StandartCutsNSJ.png", Tab<StandartCutsTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "OpeningsNSJDO.png", Tab<OpeningsTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "JointDimensionsJ.png", Tab<MeSlitOnEqualityTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "CommonDimensioningFSB.png", Tab<CommonDimensioningInViewTabProvider>().TabInnerImage);

            // With the standard and non-standard join also turned on, lowering
            // CutIsOpeningIfBiggerThen from 5 to 4 changes the openings picture from
            // OpeningsNSJDO.png to OpeningsNSJDC.png.
            _settings.JoinStandartAndNonStandartCuts = true;
            _settings.CutIsOpeningIfBiggerThen = 4;
            Assert.Equal(Tabs + "StandartCutsNSJALL.png", Tab<StandartCutsTabProvider>().TabInnerImage);
            Assert.Equal(Tabs + "OpeningsNSJDC.png", Tab<OpeningsTabProvider>().TabInnerImage);
        }

        [Fact]
        public void NoteAndPriorityPicturesFollowTheirSettings()
        {
            // Setting the three underline and corner flags gives NotePositioningC.png. Turning
            // PutNoteUnderlines on as well gives NotePositioningTLC.png.
            var notes = _settings.DimesnionPrioritys.NotePositioningSettings;
            notes.NoteUnderlineTop = true;
            notes.NoteUnderlineLeft = true;
            notes.JoinDimensionCorners = true;
            Assert.Equal(Tabs + "NotePositioningC.png", Tab<NotePositioningTabProvider>().TabInnerImage);

            notes.PutNoteUnderlines = true;
            Assert.Equal(Tabs + "NotePositioningTLC.png", Tab<NotePositioningTabProvider>().TabInnerImage);

            // The outer picture of this tab changes once the HostHole priority is selected.
            Assert.Equal(Side + "DimensionPrioritySide.png", Tab<DimensionPriorityTabProvider>().TabOutterImage);
            _settings.DimesnionPrioritys.Priority.Single(item => item.Item == DimensionableItemType.HostHole).IsSelected = true;
            Assert.Equal(Side + "DimensionPrioritySideHH.png", Tab<DimensionPriorityTabProvider>().TabOutterImage);
        }

        [Fact]
        public void SideOrBackLocksTheFrontOn()
        {
            var visibility = _settings.VisibilityMainElement;

            // While Side and Back are off, Front stays editable and can be turned off. Turning
            // Back on forces Front back on and makes it read-only.
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            Assert.False(visibility.Front);

            visibility.Back = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // A change made on the copy raises no PropertyChanged on the original, so the copy is
            // detached from the original's listeners.
            string changed = null;
            visibility.PropertyChanged += (sender, e) => changed = e.PropertyName;
            visibility.GetCopy().Side = true;
            Assert.Null(changed);
        }
    }

    public class DimensionConfigurationMainViewModelTests
    {
        public DimensionConfigurationMainViewModelTests()
        {
            // Each test then works in an "en" AppDomain configuration and starts with no saved
            // file.
            Assert.NotNull(TestEnvironment.Home);
            ConfigAppDomain.InitAppDomain("en", "T4R", "DimensionConfiguration", "");
            ApplicationData.DeleteFile(DimensionConfigurationMainViewModel.SettingsFileName);
        }

        [Fact]
        public void SavedSettingsAreReadBackAndCancelSavesNothing()
        {
            var first = new DimensionConfigurationMainViewModel();
            first.Load();
            // With no file, Load gives defaults: front on, back off and ten dimension priorities.
            Assert.True(first.Settings.MainElementPriorities.Front());
            Assert.False(first.Settings.MainElementPriorities.Back());
            Assert.Equal(10, first.Settings.DimesnionPrioritys.Priority.Count);
            bool? closed = null;
            first.Close += result => closed = result;

            first.Settings.PositioningRule = DimensionPositioningRules.NearSide;
            // After a reload, Back() reports true, so this third priority's flag is what Back()
            // reads.
            first.Settings.MainElementPriorities.Priorities[2].CreateDimensions = true;
            // CloseView(true) writes the settings and raises Close with true.
            first.CloseView(true);
            Assert.True(closed);

            // A new instance reads the file the first one wrote, so the values reach disk, not
            // just memory.
            var second = new DimensionConfigurationMainViewModel();
            second.Load();
            Assert.Equal(DimensionPositioningRules.NearSide, second.Settings.PositioningRule);
            Assert.True(second.Settings.MainElementPriorities.Back());
            Assert.Equal(3, second.Settings.MainElementPriorities.Priorities.Count);
            // The tree window works on the very same settings object, not on a copy.
            Assert.Same(second.Settings, second.TreeWindow.SAS);

            // The saved text is kept so the file can be compared after Cancel.
            string saved = File.ReadAllText(ApplicationData.GetFilePath(DimensionConfigurationMainViewModel.SettingsFileName));
            second.Settings.PositioningRule = DimensionPositioningRules.TopLeft;
            second.Close += result => closed = result;
            // CloseView(false) raises Close with false and leaves the file exactly as it was, even
            // though PositioningRule changed in memory.
            second.CloseView(false);
            Assert.False(closed);
            Assert.Equal(saved, File.ReadAllText(ApplicationData.GetFilePath(DimensionConfigurationMainViewModel.SettingsFileName)));
        }
    }
}

namespace DormeNia.Tests
{
    using System.Collections.Generic;
    using DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

    public class DialogCloseTests
    {
        [Fact]
        public void OkAndCancelCloseTheDialogWithTheirResult()
        {
            // Both view models share the base class, so the loop runs the same checks on each.
            foreach (ViewModelBaseForDetails viewModel in new ViewModelBaseForDetails[] { new ConfigurationSelectionMainViewModel(), new ConfigurationSettingsMainViewModel() })
            {
                var results = new List<bool>();
                // The method group records every result in the order it arrives.
                viewModel.Close += results.Add;

                viewModel.OkCommand.Execute(null);
                viewModel.CancelCommand.Execute(null);

                // Exactly two results, true then false, so each command raises Close once.
                Assert.Equal(new[] { true, false }, results);
                Assert.Equal("OK", viewModel.OkCaption);
            }
        }
    }
}
