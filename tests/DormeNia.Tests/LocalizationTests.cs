/*
 * Checks string lookup by code against the product assembly's tables, with the desired language
 * set to "en" by the constructor before each test. A code found in a table gives its caption. A
 * missing code gives the supplied default, even an empty one, or else the code itself. A language
 * without its own table falls back to the neutral one. SetControlsText walks a form's nested
 * controls and replaces only the texts that are known codes.
 */
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;
using DormeNia.SmartBrowser.Mui;
using DormeNia.Utilities.AppDomainUtils;
using Xunit;

namespace DormeNia.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// The assembly whose resource tables hold the captions; passing it to
        /// Localization.GetString makes the lookup search there.
        /// </summary>
        private static readonly Assembly Product = typeof(FramingLocalizationUtils).Assembly;

        public LocalizationTests()
        {
            ConfigAppDomain.SetDesiredLanguage("en");
        }

        [Fact]
        public void ACodeGivesTheTablesCaption()
        {
            Assert.Equal("Window Framing", FramingLocalizationUtils.GetString("globalCaptionWindowFraming"));
            Assert.Equal("Bracing", Localization.GetString(Product, "globalCaptionBracing", "default"));
        }

        [Fact]
        public void ACodeTheTableLacksGivesTheDefaultOrTheCode()
        {
            Assert.Equal("Fallback", FramingLocalizationUtils.GetString("codeNotInTable", "Fallback"));
            Assert.Equal("", FramingLocalizationUtils.GetString("codeNotInTable", ""));
            Assert.Equal("codeNotInTable", FramingLocalizationUtils.GetString("codeNotInTable"));
            // Without an assembly argument the code comes back unchanged, although the same code
            // resolves when the product assembly is given.
            Assert.Equal("globalCaptionBracing", Localization.GetString("globalCaptionBracing"));
        }

        [Fact]
        public void ALanguageWithoutATableFallsBackToTheNeutralOne()
        {
            // With "de" set, this code still resolves to the neutral table's English text.
            ConfigAppDomain.SetDesiredLanguage("de");

            Assert.Equal("Door Framing", FramingLocalizationUtils.GetString("globalCaptionDoorFraming"));
        }

        [Fact]
        public void AFormsNestedControlsAreRelabeled()
        {
            var form = new Form { Text = "globalCaptionCommonSettings" };
            var group = new GroupBox { Text = "Plain text" };
            var label = new Label { Text = "globalCaptionLConnection" };
            group.Controls.Add(label);
            form.Controls.Add(group);

            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Common Settings", form.Text);
            // A text that is not a code is left as it was, while the nested label inside the group
            // is still relabeled.
            Assert.Equal("Plain text", group.Text);
            Assert.Equal("L Connection", label.Text);
        }

        [Fact]
        public void ArgumentsAreFormattedIntoTheText()
        {
            Assert.Equal("Wall 2 of 5", SmartBrowserMui.GetString("Wall {0} of {1}", new object[] { 2, 5 }));
        }
    }
}
