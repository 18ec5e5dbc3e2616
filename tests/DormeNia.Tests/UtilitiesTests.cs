/*
 * Checks the shared utilities. ConfigAppDomain keeps settings as keyed values read with GetValue,
 * and its helpers derive the product kind, language and help address from fixed keys.
 * ApplicationData builds and manages files in a per-product folder under the user's app data,
 * serializes XML there and edits the host's library paths. ColorRGB converts from HSL and to and
 * from System.Drawing colors, and EnviromentVariables lists the process's variables. Keys a test
 * depends on are set at its start because these values outlive a single test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Ac.Products;
using Autodesk.Revit.UI;
using DormeNia.Utilities.AppDomainUtils;
using DormeNia.Utilities.ColorUtilities;
using Xunit;

namespace DormeNia.Tests
{
    /// <summary>
    /// Plain type with public settable properties so the XML serializer can write and read it.
    /// </summary>
    public class Sample
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class ConfigAppDomainTests
    {
        [Fact]
        public void InitAppDomainStoresTheSharedSettings()
        {
            // Set before InitAppDomain to show that the init clears the active function.
            ConfigAppDomain.SetActiveFunction("Framing");
            ConfigAppDomain.InitAppDomain("de", "Product", "Tool", "https://help.example/");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE50.LocalizationLanguage", ""));
            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductE50", ""));
            Assert.Equal("Tool", ConfigAppDomain.GetValue("ApplicationData_SubProductE50", ""));
            Assert.Equal("https://help.example/", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            // The init also hides the progress cancel button.
            Assert.False(DormeNia.ProgressBar.Progress.CancelButtonVisible);
            // A key that was never set gives back the default passed in.
            Assert.Equal("fallback", ConfigAppDomain.GetValue("Tests.NeverSet", "fallback"));
        }

        /// <summary>
        /// Only exact upper-case "CLT" and "OAK" mark a CLT product, so "clt" does not, and only
        /// "DOCUMENTATION" marks documentation.
        /// </summary>
        [Theory]
        [InlineData("CLT", true, false)]
        [InlineData("OAK", true, false)]
        [InlineData("clt", false, false)]
        [InlineData("DOCUMENTATION", false, true)]
        [InlineData("Revit Add-in", false, false)]
        public void SubProductKeysDecideTheProductKind(string subProduct, bool clt, bool documentation)
        {
            // Clears the CLT key first, because the documentation check also reads it, as the next
            // test shows.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE50CLT", "");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE50", subProduct);

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void DocumentationUnderTheCltKeyCounts()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductE50", "Revit Add-in");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE50CLT", "DOCUMENTATION");

            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            // Reset so that later tests are not marked as documentation.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE50CLT", "");
        }

        [Fact]
        public void BlankDesiredLanguageIsStoredAsEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());

            // A blank or whitespace-only language is stored as "en".
            ConfigAppDomain.SetDesiredLanguage("  ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
        }

        [Fact]
        public void HelpAddressIsFoundUnderTheComponentsAppGuid()
        {
            var component = new Component();
            component.Parameters.Add(new ComponentParameter { Key = "AppGuid", Value = "{1234}" });
            // The help key is the component's AppGuid value followed by "HelpUrl"; a component
            // without AppGuid gives an empty string.
            ConfigAppDomain.SetValue("{1234}HelpUrl", "https://help.example/framing");

            Assert.Equal("https://help.example/framing", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }
    }

    public class ApplicationDataTests
    {
        public ApplicationDataTests()
        {
            // Reading Home runs TestEnvironment's static constructor, so app data points at the
            // temporary folder before InitAppDomain uses it.
            Assert.NotNull(TestEnvironment.Home);
            ConfigAppDomain.InitAppDomain("en", "T4R", "Tests", "");
        }

        /// <summary>
        /// Files land under app data, then product, then sub product, matching the "T4R" and
        /// "Tests" passed to the init.
        /// </summary>
        private static string ToolFolder => Path.Combine(TestEnvironment.AppData, "T4R", "Tests");

        [Fact]
        public void GetFileNameBuildsThePathAndItsFolders()
        {
            // A relative name with a subfolder is placed under the tool folder, and that subfolder
            // is created.
            string path = ApplicationData.GetFileName(@"Sub\a.xml", false);

            Assert.True(Directory.Exists(Path.Combine(ToolFolder, "Sub")));
            Assert.Equal(Path.GetFullPath(Path.Combine(ToolFolder, "Sub", "a.xml")), Path.GetFullPath(path));

            // Here the folder is given directly and is created, so the file can be written at
            // once.
            string inFolder = ApplicationData.GetFileNameInFolder("c.xml", Path.Combine(ToolFolder, "New"), ApplicationData.FileExistsAction.None);
            File.WriteAllText(inFolder, "new");
            Assert.Equal("new", File.ReadAllText(Path.Combine(ToolFolder, "New", "c.xml")));
        }

        [Fact]
        public void AnExistingFileIsDeletedOrGetsTheNextFreeIndex()
        {
            // Passing true deletes any existing file; here it only reserves the path before "old"
            // is written.
            string path = ApplicationData.GetFileName("b.xml", true);
            File.WriteAllText(path, "old");

            // AddIndex appends the lowest free number before the extension: b.xml exists so b1.xml
            // follows, and once b1.xml is written the next call gives b2.xml.
            string indexed = ApplicationData.GetFileName("b.xml", ApplicationData.FileExistsAction.AddIndex);
            Assert.Equal("b1.xml", Path.GetFileName(indexed));
            File.WriteAllText(indexed, "old");
            Assert.Equal("b2.xml", Path.GetFileName(ApplicationData.GetFileName("b.xml", ApplicationData.FileExistsAction.AddIndex)));

            // Calling again with true deletes the existing b.xml.
            ApplicationData.GetFileName("b.xml", true);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void AnObjectRoundTripsThroughXml()
        {
            ApplicationData.SerializeXml(new Sample { Name = "wall", Count = 3 }, "sample.xml");

            var read = (Sample)ApplicationData.DeserializeXml(typeof(Sample), "sample.xml");

            Assert.Equal("wall", read.Name);
            Assert.Equal(3, read.Count);
            // A missing file reads as null rather than throwing.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "missing.xml"));
        }

        [Fact]
        public void AForeignOrBrokenFileReadsAsNullOrThrows()
        {
            string foreign = ApplicationData.GetFileName("foreign.xml", true);
            File.WriteAllText(foreign, "<Other />");
            string broken = ApplicationData.GetFileName("broken.xml", true);
            File.WriteAllText(broken, "<Sample>");

            // The extra true argument turns a file with another root element, or broken XML, into
            // null; without it the broken file throws.
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), foreign, true));
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "broken.xml", true));
            Assert.ThrowsAny<Exception>(() => ApplicationData.DeserializeXml(typeof(Sample), "broken.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDatesKeepsTheFilesDates()
        {
            string path = ApplicationData.GetFileName("dated.xml", true);
            ApplicationData.SerializeXmlWithPath(new Sample { Name = "old" }, path);
            var written = new DateTime(2020, 5, 6, 7, 8, 9);
            File.SetLastWriteTime(path, written);

            // Rewrites the content but sets the last-write time back to the earlier value, and
            // leaves no .tmp file beside it.
            ApplicationData.SerializeXmlWithPreservedDates(new Sample { Name = "new" }, path);

            Assert.Equal("new", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            Assert.False(File.Exists(path + ".tmp"));
        }

        [Fact]
        public void TheAppDataFolderIsWritable()
        {
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
        }
    }

    public class LibraryPathTests
    {
        [Fact]
        public void TheLibraryIsRegisteredUnderItsPrefixedName()
        {
            var application = new UIControlledApplication();
            // Paths already registered under the bare name and both prefixed names, plus one
            // unrelated entry.
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
            {
                { "Framing", "/old/bare" },
                { "T4R Framing", "/old/t4r" },
                { "T4B Framing", "/stale" },
                { "Other", "/other" }
            });

            // Drops the bare and "T4R " entries and writes the path under "T4B Framing", which
            // leaves two entries.
            ApplicationData.SetLibraryPaths(application, "Framing", "/library");

            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(2, paths.Count);
            Assert.Equal("/library", paths["T4B Framing"]);
            Assert.Equal("/other", paths["Other"]);

            // Removal drops the prefixed entry and keeps the unrelated ones.
            ApplicationData.RemoveFromLibraryPath(application, "Framing");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }
    }

    public class ColorRGBTests
    {
        [Fact]
        public void FromHslGivesGreyAndPureRed()
        {
            // With saturation 0 the hue is ignored: lightness 0.5 scales to 128 on each channel,
            // and alpha is 255.
            var grey = ColorRGB.FromHSL(0.3, 0, 0.5);
            Assert.Equal(new byte[] { 128, 128, 128, 255 }, new[] { grey.R, grey.G, grey.B, grey.A });

            // Hue 0 at full saturation and mid lightness gives pure red, and H, S and L read back
            // as given.
            var red = ColorRGB.FromHSL(0, 1, 0.5);
            Assert.Equal(new byte[] { 255, 0, 0 }, new[] { red.R, red.G, red.B });
            Assert.Equal(0f, red.H);
            Assert.Equal(1f, red.S);
            Assert.Equal(0.5f, red.L);
        }

        [Fact]
        public void ColorConversionsKeepAllFourChannels()
        {
            var color = Color.FromArgb(10, 20, 30, 40);
            // Converting to ColorRGB and back keeps alpha as well as RGB; 10 is the alpha argument
            // of FromArgb.
            Color back = (ColorRGB)color;

            Assert.Equal(color.ToArgb(), back.ToArgb());
        }
    }

    public class EnviromentVariablesTests
    {
        [Fact]
        public void AVariableSetByTheProcessIsListed()
        {
            // Set within the process, so the listing must reflect the live environment.
            Environment.SetEnvironmentVariable("DORMENIA_TEST_VARIABLE", "set");

            Assert.Equal("set", EnviromentVariables.GetEnvironmentVariables()["DORMENIA_TEST_VARIABLE"]);
        }
    }
}
