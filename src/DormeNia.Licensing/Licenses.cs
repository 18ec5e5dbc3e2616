/*
 * Gates program features behind licenses handled through the Sp.Agent libraries. Each feature has
 * a public check that forwards to a non-inlined companion. The companion hands
 * ExecutionServices.ExecuteMethod an empty argument array, a per-feature identifier string and a
 * second identifier shared by every check here, and whatever that call throws reaches the caller
 * untouched. Callers put a check, and the work it guards, in a delegate passed to
 * LaunchProtectedTool, LaunchProtectedToolFunction or IsSpLicenceValid. These first run
 * VerifyStores, which swallows its own failures, then invoke the delegate and turn
 * NotLicensedException or LicenseProxyException into a message for the user. No state is kept
 * between calls.
 */
using DormeNia.LoggingUtility.ExceptionHandlingForms;
using DormeNia.Revit.Extentions.Utilities;
using Slps.Engine.Execution.Internal;
using Sp.Agent;
using Sp.Agent.Distributors;
using Sp.Agent.Execution;
using Sp.Agent.Reporting;
using System;
using System.Windows.Forms;

namespace DormeNia.Licensing
{
    /// <summary>
    /// Every member is static and nothing is cached in this class, so each check repeats the full
    /// ExecuteMethod call every time it is invoked, and checks can run from any command without
    /// setup.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Public entry for one feature's check. It adds nothing to its companion, so a caller that
        /// reaches the companion directly gets the same behaviour. The method is void, so any
        /// outcome other than a normal return can reach the caller only as an exception.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            // Forwarding with no arguments and no try block means an exception from the companion
            // passes straight up to the caller, normally one of the wrappers near the end of this
            // class.
            Licenses.CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining keeps this body in its own call frame, so the JIT cannot merge it into the
        /// forwarding method above. The same attribute sits on every companion in the class, so
        /// keep it when adding a feature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // This is the argument list for the executed method and matches its parameterless
            // signature. Each companion allocates its own empty array, so no argument array is
            // shared between calls.
            object[] x = new object[]{};
            // The first string selects this feature's check and is the only argument that changes
            // between companions. The second string and the three remaining arguments are
            // identical in every companion. Nothing here catches exceptions.
            ExecutionServices.ExecuteMethod(null, "F82E854FBE334558BE56EE1E6A5DDC58", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for a check whose companion is private, unlike every other companion here.
        /// Code outside this class can reach this feature only through this public method.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            Licenses.CheckForCncMetalExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "9D57339A650649AB9966AAAE9DC2B8B4", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Same forward-only pattern: the feature is decided entirely by the identifier string its
        /// companion passes to ExecuteMethod.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            Licenses.CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "B9599B9CA99F4BD6A5644EA22B51FDD7", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Both it and its companion are public, so a caller may use either; the result
        /// is the same because this method only delegates.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            Licenses.CheckForCutOpeningProLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "274E85AF32CF453D898B25259647F605", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        public static void CheckForExcel2RLicense()
        {
            Licenses.CheckForExcel2RLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "566CEE971585484D9BC685B38490B678", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for another feature check; when adding a feature, copy this pair and change
        /// only the method names and the first identifier string.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            Licenses.CheckForFabWindowLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "F926A1C89C36473B9F06A5B5D3D0E262", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only. It returns nothing, so a caller learns the outcome only from whether an
        /// exception comes back.
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {
            Licenses.CheckForSmartWindowLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "1EFFE9CF8648464A8449A2FF13A7EE40", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Calling it outside a wrapper leaves any license exception unhandled at the
        /// call site.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            Licenses.CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "5BB980303DBD43B1BEAAC027077CFBD4", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Same pattern as the rest: a one-line forward to the non-inlined companion that holds the
        /// identifier.
        /// </summary>
        public static void CheckForSmartHelpLicense()
        {
            Licenses.CheckForSmartHelpLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "795E59DF43EB4B0BA876E77DCD487F2C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Each neighbouring check further down is independent of this one, because each
        /// passes its own identifier, so passing this check says nothing about the others.
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {
            Licenses.CheckForSmartBrowserLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "1D6E86FEF94842F982D0404DD2DC06D5", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for a feature check. VerifyStores is not called here, only in the wrappers, so
        /// calling this alone skips the store preparation step.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            Licenses.CheckForBimTreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "752BBAA846144ECBB69352926D1E6D93", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only entry; keep the pair structure so the NoInlining companion remains the
        /// single place that names this feature's identifier.
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            Licenses.CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "2611BCA54D5448D28EB6F818EE4F56A8", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Nothing is cached, so repeated calls repeat the full check.
        /// </summary>
        public static void CheckForPanelPackerLicense()
        {
            Licenses.CheckForPanelPackerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "43A41EBB409F4275B85E5AC7BC9089B0", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder with no parameters; the companion supplies every argument that ExecuteMethod
        /// receives.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            Licenses.CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "6126D4A0D2964539AB4178CD388C3341", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Same as its siblings: a single forward whose exceptions go unhandled here.
        /// </summary>
        public static void CheckForBuildingEnergyLicense()
        {
            Licenses.CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "6CAFE1FA9CDD4978B98C783C7107B669", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for one feature check. Wrap the call inside IsSpLicenceValid to get a bool
        /// instead of an exception.
        /// </summary>
        public static void CheckForWoodFramingCltLicense()
        {
            Licenses.CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "E962EA78AED74034A153207A9F9E0787", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only entry point, identical in shape to the other checks.
        /// </summary>
        public static void CheckForColumnReinforcementLicense()
        {
            Licenses.CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "5F0A9F4E4ACB486BAC14AA65DA962D86", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; its companion differs from the others only in the first identifier string.
        /// </summary>
        public static void CheckForSmartDocumentationLicense()
        {
            Licenses.CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "3326DB95A6BA41BE8A8BEE0ED4EBEDA9", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. An exception thrown here and caught by LaunchProtectedTool produces the
        /// generic "no license" message, whichever check raised it.
        /// </summary>
        public static void CheckForDynamicLegendLicense()
        {
            Licenses.CheckForDynamicLegendLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "4650E1484EDA480280BD554B5D30DC58", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check entry.
        /// </summary>
        public static void CheckForFloorLicense()
        {
            Licenses.CheckForFloorLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "1B943C8F5ECC484E87D5211913ED2E2C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Because the companion is public too, search for both names when finding every
        /// place this feature is checked.
        /// </summary>
        public static void CheckForInsertElementsLicense()
        {
            Licenses.CheckForInsertElementsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "81E6B07B2EFD4381BF105D6509D26A89", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only, like every check method in this class.
        /// </summary>
        public static void CheckForRasManagerLicense()
        {
            Licenses.CheckForRasManagerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "431F38CB7F334341A5F60A959FC6857D", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for a feature check. Several later checks have similar names, but each calls
        /// its own companion with its own identifier, so they are not interchangeable.
        /// </summary>
        public static void CheckForRoofLicense()
        {
            Licenses.CheckForRoofLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "BC619485909B4D3086414BCE699A7165", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Single-line forward to the non-inlined companion.
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            Licenses.CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "73F47E0953524D44A1439EBEC080D24C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; no argument validation is needed because the method takes none.
        /// </summary>
        public static void CheckForSmartDiffusersLicense()
        {
            Licenses.CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "2D35442E326E454B9117B4CE817EE4E4", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check; the outcome is conveyed by exception only.
        /// </summary>
        public static void CheckForSmartDimensionsLicense()
        {
            Licenses.CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "078B90A2C7FA439EAA747C7FBE69BDD8", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. It shares nothing with the checks above except the fixed second identifier
        /// passed by its companion.
        /// </summary>
        public static void CheckForSmartFloorsLicense()
        {
            Licenses.CheckForSmartFloorsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "7FAA6ED1E97A49B3BC4ED538B450658F", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder with no handling of its own; place it inside a wrapper delegate for
        /// user-facing reporting.
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {
            Licenses.CheckForSmartHangersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "C2C16DC6CBF147E0806F3A69560CA821", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only entry, same as its siblings.
        /// </summary>
        public static void CheckForSmartSelectLicense()
        {
            Licenses.CheckForSmartSelectLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "48BDF59C2D28467EB77AFA83656F754C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; each call performs a fresh check through ExecuteMethod.
        /// </summary>
        public static void CheckForSmartSheetsLicense()
        {
            Licenses.CheckForSmartSheetsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "B4CC7570963542B59929D31DD5DBCF6E", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check method.
        /// </summary>
        public static void CheckForSmartSprinklersLicense()
        {
            Licenses.CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "C0C64D6DD89A4B8C8BB368F61B3172A6", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. A similarly named check further down has its own identifier and is checked
        /// separately.
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {
            Licenses.CheckForSmartViewsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "7810F66710B34AB989DEB699316FAAEE", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for a feature check. The related variants later in the file each need their
        /// own call.
        /// </summary>
        public static void CheckForSmartWallsLicense()
        {
            Licenses.CheckForSmartWallsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "277CB4F8FC114DBF95444CA8DC079DA4", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only entry.
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            Licenses.CheckForSortCopeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "C47521FECBED4FB6A090E41967C14876", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; same structure and failure behaviour as every other check here.
        /// </summary>
        public static void CheckForSortMarkLicense()
        {
            Licenses.CheckForSortMarkLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "40210717A5764AEBA832D7FEBB2CE2DB", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check; the identity of the feature lives only in the companion's first
        /// string.
        /// </summary>
        public static void CheckForUValueLicense()
        {
            Licenses.CheckForUValueLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "63FC654142D64F618A4B3F012A26E7CD", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Passing it does not cover the wall variant checks further down, which call
        /// separate companions.
        /// </summary>
        public static void CheckForWallLicense()
        {
            Licenses.CheckForWallLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "981D6B3FF52A44CBBB04EAB43B6DFC3A", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check entry.
        /// </summary>
        public static void CheckForWallReinforcementLicense()
        {
            Licenses.CheckForWallReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "32BE25F745794A0AA83FE02652383A51", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; independent of the floor-layout check above despite the parallel name.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            Licenses.CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "BF88B1447EB24DD6AABA8DA643AB345F", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check.
        /// </summary>
        public static void CheckForRHeatingLicense()
        {
            Licenses.CheckForRHeatingLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "C5682B11DBE440CBBB2061B3AF51C1C6", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. Its companion's identifier is distinct from the earlier exporter check with a
        /// similar name, so each must be called for its own feature.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            Licenses.CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "2F8111ACD57343C68DD54F612B39BCB6", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only; the later exporter check with a similar name is a separate check.
        /// </summary>
        public static void CheckForRandekExporterLicense()
        {
            Licenses.CheckForRandekExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "A62C82FA62974C41A5903D4BDFD3F4EA", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for one of several exporter checks with related names; each has its own
        /// companion and identifier.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            Licenses.CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "FA8AC522D6DD44EC81793509D2229D82", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only, like the neighbouring exporter checks.
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            Licenses.CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "EC25635C3C7845C8AC47BB4610AD1343", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; a separate check from the two above it.
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            Licenses.CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "097E6A6CD62043FE8AD1CAAFEC478314", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only exporter check entry.
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            Licenses.CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "9CDEBC4136974A818A338AA3318DF79D", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; independent of the preceding exporter check.
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            Licenses.CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "6B7A967E8E2F40979C94508366767793", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            Licenses.CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "34F72AF489744E289A418F2249F77F99", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; the next method is a separate check with its own identifier.
        /// </summary>
        public static void CheckForEasyframeExporterLicense()
        {
            Licenses.CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "9A0A83AEDBE342D2B67CA67990F4AAA4", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only exporter check.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            Licenses.CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "4C6BBE4035854FFDA9347ABF96708FCD", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder with the standard forward-only shape.
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            Licenses.CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "0EC4F59819924707A6F60DA28A15AB93", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check entry.
        /// </summary>
        public static void CheckForIn4HornetSawLicense()
        {
            Licenses.CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "A8A639BE8D264CE899083F1710971E43", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; exceptions propagate unchanged.
        /// </summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            Licenses.CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "910C944D137146AAB36DC5BCE4FA8AFD", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check.
        /// </summary>
        public static void CheckForPostBeamFramingLicense()
        {
            Licenses.CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "8F53BC8DEA9D4BB1AD45C40B35098D72", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder. It is unrelated in code to the check with the similar name near the top; both
        /// are separate companion calls.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            Licenses.CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "1A89046B38A840D2815C1DAA0009A7A3", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for the first of several floor variants; each variant below is a separate
        /// check.
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            Licenses.CheckForFloorMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "0BCB1B3BCCED445B994CA0499717C21E", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only floor variant check.
        /// </summary>
        public static void CheckForFloorCLicense()
        {
            Licenses.CheckForFloorCLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "3CFACE932EB14CD6B31B30829E3AF31D", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; another separately identified floor variant.
        /// </summary>
        public static void CheckForFloorLtLicense()
        {
            Licenses.CheckForFloorLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "6966965925B34D8DB4D49B9B6DC8930C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only floor variant check.
        /// </summary>
        public static void CheckForFloorSipLicense()
        {
            Licenses.CheckForFloorSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "884AD80BC5AA4A8AABB77187866359E2", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for the first of several roof variants that follow, each checked on its own.
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            Licenses.CheckForRoofMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "8C9021C8285A4020952E3194D1DAFEFE", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only roof variant check.
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            Licenses.CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "CE725FA321394E9D8990CFB8C2DC6E79", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; the last roof variant in this group.
        /// </summary>
        public static void CheckForRoofSipLicense()
        {
            Licenses.CheckForRoofSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "1CBEBE4841374AF988C05F9F05CBC5BB", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for the first of four browser tier checks. Nothing links the tiers in code, so
        /// a caller that accepts any tier has to try each one.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            Licenses.CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "26CA27912F164678930E12A7F0AC6A6E", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only tier check.
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            Licenses.CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "A78BFF11870C4352AC589D0CCA5D5280", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; another separately identified tier.
        /// </summary>
        public static void CheckForSmartBrowserProLicense()
        {
            Licenses.CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "DF41772D48C94DC0874C339CAC7A5C36", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only tier check, the last of the four.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            Licenses.CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "233FC6D54A0E4EE8B2AFD7751CE317A5", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder with the standard forward-only shape.
        /// </summary>
        public static void CheckForLibraryManagerLicense()
        {
            Licenses.CheckForLibraryManagerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "E39B39D015A14D6696348D640A6BF176", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check entry.
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            Licenses.CheckForMepHangersNewLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "E1BA189CAAB3476FAD420C27CEB38CD2", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; separate from the views check defined earlier.
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            Licenses.CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "B3C239DA61CF47EA8C602B22DA80B4A8", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for the first of several wall variant checks that follow.
        /// </summary>
        public static void CheckForWallMLicense()
        {
            Licenses.CheckForWallMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "76AF10B07DAC4A1282B299818697D1EE", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only wall variant check.
        /// </summary>
        public static void CheckForWallLtLicense()
        {
            Licenses.CheckForWallLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "123D1DEDD5F24A4596E5069D9F955116", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; a separately identified wall variant.
        /// </summary>
        public static void CheckForWallMRockzeroLicense()
        {
            Licenses.CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "034536A65D8D40C39DFEA70080836940", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only wall variant check.
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            Licenses.CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "D1ACB7D1692B46A6896FC146C49C00EE", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; a further wall variant.
        /// </summary>
        public static void CheckForWallSipLicense()
        {
            Licenses.CheckForWallSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "F20CDE0203A142D28F6B9D6B81E00D9B", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only wall variant check.
        /// </summary>
        public static void CheckForWallOakLicense()
        {
            Licenses.CheckForWallOakLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "AE6B885F88A44BFAA5DEA0829AF6785C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; a wall variant with its own identifier.
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            Licenses.CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "8EA682674B4B43899599D6926867A4A2", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only wall variant check, the last of this group.
        /// </summary>
        public static void CheckForWallMVentilatedLicense()
        {
            Licenses.CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "EEAD0C0A619C45999A633C88CE793E03", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for the first of three truss variant checks.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            Licenses.CheckForTrussRtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "7468E4C0264F44B5879E14EE8BD373A5", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only truss variant check.
        /// </summary>
        public static void CheckForTrussMLicense()
        {
            Licenses.CheckForTrussMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "428711B733AD4A428839963D1411CD93", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder; the last truss variant.
        /// </summary>
        public static void CheckForTrussLtLicense()
        {
            Licenses.CheckForTrussLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "11A949888AEF48F0BBA3CF9D78D80E83", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check; the next method is a separate variant.
        /// </summary>
        public static void CheckForRafterLicense()
        {
            Licenses.CheckForRafterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "71910C5112CD4E0BAB0CA17A7C83F5AB", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder for the variant of the check above, called independently.
        /// </summary>
        public static void CheckForRafterMLicense()
        {
            Licenses.CheckForRafterMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "DF8EB971763D482F82DC95EFF508E92B", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check entry.
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {
            Licenses.CheckForSmartCodeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "8F7BDE01FA7E4DFF979D94CB4093C67C", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder with the standard shape.
        /// </summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            Licenses.CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "2FF2F03C90DB443C8B91737DF81EC7C2", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forward-only check.
        /// </summary>
        public static void CheckForSmartFilterLicense()
        {
            Licenses.CheckForSmartFilterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "67120C1E41284F27ABCAB0FFA317AE25", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        /// <summary>
        /// Forwarder, the last of the feature checks; the methods below are the wrappers that make
        /// these checks user-facing.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            Licenses.CheckForSmartReviewLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            object[] x = new object[]{};
            ExecutionServices.ExecuteMethod(null, "3B17ACD9D2AF4A919CCCA743B3D8E6D0", "5A335D2D6393DBBDCAE5D1BDA3D51686", x, null, null);
        }

        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // A null delegate returns silently, with no store verification and no message.
                if (startMethod == null)
                {
                    return;
                }

                // Verification runs before the delegate. VerifyStores swallows its own errors, so
                // a failure there does not stop the delegate from being invoked.
                VerifyStores();
                // The whole delegate, check and tool work alike, runs inside this try, so an
                // exception from the tool's own work also reaches the catch blocks below.
                startMethod.Invoke();
            }
            catch (NotLicensedException)
            {
                // A NotLicensedException raised anywhere in the delegate, including one raised
                // partway through the tool's work, ends here with this fixed wording.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
            }
            catch (LicenseProxyException)
            {
                // LicenseProxyException gets the identical message, so the user sees no difference
                // between the two cases.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);

            }
            catch (Exception ex)
            {
                // Any other exception goes to ExceptionHandler.Show, so the caller receives no
                // exception from the guarded work.
                ExceptionHandler.Show(ex);
            }
        }

        /// <summary>
        /// Same guard as LaunchProtectedTool but with a result: true once startMethod returns
        /// without throwing, and false for a null delegate or any caught exception. The bool that
        /// startMethod produces is not read, so a delegate returning false still yields true here.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                if (startMethod == null)
                {
                    // Null gives false without verifying stores or showing a message, so from the
                    // result alone it looks the same as a failed check.
                    return false;
                }

                // Same ordering as in LaunchProtectedTool: stores first, and any failure there is
                // absorbed inside VerifyStores.
                VerifyStores();
                startMethod.Invoke();
                // Reached only when the delegate finished without throwing. For example, a
                // delegate that runs a passing check and then returns false still makes this
                // method return true.
                return true;
            }
            catch (NotLicensedException)
            {
                // Same message as in LaunchProtectedTool, after which control falls through to
                // return false.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
            }
            catch (LicenseProxyException)
            {
                // This case is also treated as unlicensed and falls through to return false.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);

            }
            catch (Exception ex)
            {
                // Unexpected failures are shown through ExceptionHandler and also end as false.
                ExceptionHandler.Show(ex);
            }

            // Every catch block falls through to here, so each handled failure, license-related or
            // not, returns false after its message or error display.
            return false;
        }

        /// <summary>
        /// Tests a license without launching a tool; the delegate is expected to call one or more
        /// check methods. It returns true if the delegate completes and false on null or a license
        /// exception. Unlike the two launchers it has no general catch, so any other exception from
        /// the delegate propagates to the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                if (checkLicence == null)
                {
                    // A null delegate counts as not valid, and no message is shown.
                    return false;
                }

                // Same store preparation as in the launchers, so a validity test behaves the same
                // way a launch would.
                VerifyStores();
                checkLicence.Invoke();
                // True means only that every check inside the delegate returned without throwing.
                return true;
            }
            catch (NotLicensedException)
            {
                // The user is told about the missing license even though only a yes/no answer was
                // requested, so callers should not show a second message.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
            }
            catch (LicenseProxyException)
            {
                // Same message and the same false result as the NotLicensedException case.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
            }
            // Reached only after one of the two license catches; other exceptions have already
            // left the method.
            return false;
        }

        /// <summary>
        /// Prepares the Sp.Agent runtime before a check. Both calls share one try with an empty
        /// catch, so if VerifyStoresInitialized throws, Acquire is skipped and the caller continues
        /// as if nothing happened.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Runs first; an exception here skips the Acquire call below.
                SpAgent.Configuration.VerifyStoresInitialized();
                // The selector lambda ignores its argument and returns an empty string array; any
                // exception from Acquire is absorbed by the catch below.
                SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
            }
            catch
            {
                // ignore
            }
        }
        private static void CheckForLicenseWithProxy(string featureName)
        {

        }

        /// <summary>
        /// Private exception type caught alongside NotLicensedException in all three wrappers.
        /// Because it is private, only code inside Licenses can construct it.
        /// </summary>
        private class LicenseProxyException : Exception
        {
            /// <summary>
            /// Only the parameterless constructor exists, so instances carry the default Exception
            /// message and no inner exception.
            /// </summary>
            public LicenseProxyException() { }
        }
    }
}
