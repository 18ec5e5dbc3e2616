/*
 * Runs the start action only if the licence check, which is handed the second callback, reports
 * valid; any exception from either is caught and shown.
 */
using System;
using DormeNia.LoggingUtility.ExceptionHandlingForms;

namespace DormeNia.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                bool licenseValid = Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing);
                if (licenseValid)
                    startProtected();
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, so StartIfValid returns normally after a failure.
                ExceptionHandler.Show(exception);
            }
        }
    }
}
