/*
 * Checks the licence gate around protected tools. With no licence available, each entry point
 * skips the guarded work, shows one refusal box per call and returns false where it returns a
 * value. MessageBoxes.ShownBy runs each scenario and collects the texts of the boxes it closed, so
 * the assertions compare those texts in call order. A null delegate is refused without a box. An
 * exception from the tool is shown as a box by the two launchers but reaches the caller of
 * IsSpLicenceValid. The distributor configuration file is read back with repeated keys kept.
 */
using System;
using System.IO;
using System.Linq;
using DormeNia.Licensing;
using DormeNia.Utilities.AppDomainUtils;
using Xunit;

namespace DormeNia.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The exact refusal text each licence failure in these tests must show, one copy per
        /// refused call.
        /// </summary>
        private const string NoLicence = "You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void AProtectedToolDoesNotStartWithoutALicence()
        {
            // Only the delegate passed to StartIfValid sets this, so staying false proves the tool
            // body never ran.
            bool started = false;

            var shown = MessageBoxes.ShownBy(() => LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForSmartAssembliesLicense));

            Assert.False(started);
            Assert.Equal(new[] { NoLicence }, shown);
        }

        [Fact]
        public void EveryEntryPointRefusesAProtectedCheck()
        {
            // Both start true, so the asserts prove the calls returned false rather than leaving
            // the defaults in place.
            bool function = true, valid = true;

            var shown = MessageBoxes.ShownBy(() =>
            {
                Licenses.LaunchProtectedTool(Licenses.CheckForCncExporterLicense);
                function = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForSmartWindowLicense(); return true; });
                valid = Licenses.IsSpLicenceValid(Licenses.CheckForSmartHelpLicense);
            });

            Assert.False(function);
            Assert.False(valid);
            // Three calls give three boxes: each entry point shows the refusal itself, and none is
            // suppressed after the first.
            Assert.Equal(new[] { NoLicence, NoLicence, NoLicence }, shown);
        }

        [Fact]
        public void ANullDelegateIsRefusedWithoutAMessage()
        {
            bool function = true, valid = true;

            var shown = MessageBoxes.ShownBy(() =>
            {
                // A null delegate leaves nothing to run, and no box may appear for it.
                Licenses.LaunchProtectedTool(null);
                function = Licenses.LaunchProtectedToolFunction(null);
                valid = Licenses.IsSpLicenceValid(null);
            });

            Assert.False(function);
            Assert.False(valid);
            Assert.Empty(shown);
        }

        [Fact]
        public void AnErrorInTheToolGoesToTheExceptionHandlerOrToTheCaller()
        {
            bool function = true;

            var shown = MessageBoxes.ShownBy(() =>
            {
                // LaunchProtectedTool shows the exception's message in a box instead of letting it
                // escape; LaunchProtectedToolFunction does the same and then returns false.
                Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("tool failed"));
                function = Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("function failed"));
            });

            Assert.False(function);
            Assert.Equal(new[] { "tool failed", "function failed" }, shown);
            // Unlike the two launchers, IsSpLicenceValid lets the tool's exception reach the
            // caller.
            Assert.Throws<InvalidOperationException>(() => Licenses.IsSpLicenceValid(() => throw new InvalidOperationException()));
        }

        [Fact]
        public void TheDistributorConfigurationIsReadFromItsFile()
        {
            string path = Path.Combine(TestEnvironment.Home, "distributor.config");
            // The two Port entries check that duplicate keys are kept in file order rather than
            // merged.
            File.WriteAllText(path,
                "<configuration><appSettings>" +
                "<add key=\"Server\" value=\"localhost\" /><add key=\"Port\" value=\"1\" /><add key=\"Port\" value=\"2\" />" +
                "</appSettings></configuration>");

            // Reads from an explicit path rather than the app-data folder, so the file written
            // under TestEnvironment.Home is used as it stands.
            var configuration = (DistributorConfiguration)ApplicationData.DeserializeXmlFromPath(typeof(DistributorConfiguration), path);

            Assert.Equal(new[] { "Server=localhost", "Port=1", "Port=2" }, configuration.AppSettings.Adds.Select(add => add.Key + "=" + add.Value));
        }
    }
}
