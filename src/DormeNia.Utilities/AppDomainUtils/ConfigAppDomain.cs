/*
 * Keeps named string settings in the data slots of the current AppDomain, so code loaded into the
 * same domain can share them without a shared instance. SetValue stores a value and GetValue reads
 * it back as text, returning the caller's default when the slot is empty or the lookup throws; the
 * other members wrap one of these two with a fixed key. InitAppDomain fills the language, help URL
 * and product and sub-product folder keys that ApplicationData reads on every path call. It
 * therefore has to run before those paths are resolved for them to differ from the resource
 * defaults. The Is checks compare the stored sub-product names against fixed values.
 */
using DormeNia.ProgressBar;
using System;
using System.Windows.Forms;

namespace DormeNia.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {

        /// <summary>
        /// Key names for the language and dock panel settings. The fields are static and writable,
        /// so changing one redirects every later read and write through the helpers below.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        #region Library Path

        /// <summary>
        /// Reads the LibraryPathFull key, which is separate from the LibraryPath key that
        /// SetComponentLibaryPath writes; it returns an empty string while that key has no value.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.LibraryPathFull", "");
            
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {

                SetValue("PelreLiaRevitBidExtentionsE50.LibraryPath", path);
            }
            catch (Exception ex)
            {
            }

        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.LibraryPath", "");
        }

        /// <summary>
        /// Uses a key separate from SetComponentLibaryPath, so the two library paths are held
        /// independently.
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("DormeNia.Domain.LibraryPath", path);
            }
            catch (Exception ex)
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("DormeNia.Domain.LibraryPath", "");
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        /// <summary>
        /// Reads a key that no setter in this class writes; returns an empty string when unset.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch (Exception ex)
            {
            }
            return "";
        }



        #endregion

        #region Domain

        /// <summary>
        /// Overwrites any earlier value under the same key. A null value clears the slot, after
        /// which GetValue returns the default again. Errors are swallowed, so a failed store is
        /// silent.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain domain = AppDomain.CurrentDomain;
                domain.SetData(code, value);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Any stored object is turned into text with ToString. Only a null slot falls back to the
        /// default, so a stored empty string comes back as empty rather than defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                AppDomain domain = AppDomain.CurrentDomain;
                var currentValue = domain.GetData(code);
                if (currentValue != null)
                    return currentValue.ToString();
                else
                    return defaulValue;
            }
            catch (Exception ex)
            {
            }
            return defaulValue;
        }

        /// <summary>
        /// Case-sensitive comparison: the sub-product value must be exactly DOCUMENTATION, either
        /// in the regular key or in the CLT key.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE50", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductE50CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for the exact values CLT or OAK in the sub-product key; the CLT-specific key
        /// is not checked here.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductE50", "") == "CLT" || GetValue("ApplicationData_SubProductE50", "") == "OAK")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ApplicationData.GetFileName uses this to switch its tool folder to the StaticFolder key;
        /// IsWoodFramingClt is checked first.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;
            if (IsSmartDocumentation())
                return true;
            return false;
        }

        /// <summary>
        /// LocalizationLanguage - EN or DE;
        /// ApplicationData_ProductE50 - product folder
        /// ApplicationData_SubProductE50 - sub product folder
        /// HelpURL - link to help 
        /// </summary>
        /// <param name="ApplicationData_ProductE50">T4R."</param>
        /// <param name="ApplicationData_SubProductE50">Revit Add-in"</param>
        /// <param name="LocalizationLanguage">resource language" /></param>
        /// <param name="HelpURL">url for help file" /></param>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE50, string ApplicationData_SubProductE50, string HelpURL)
        {
            // SetValue swallows its own errors, so only Progress.HideCancelButton can end this
            // block early; if it throws, ActiveFunction is not reset to empty.
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE50.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE50.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);
                SetValue("ApplicationData_SubProductE50", ApplicationData_SubProductE50);//Revit Add-in
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsE50.ActiveFunction", "");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// LocalizationLanguage - EN or DE;
        /// ApplicationData_ProductE50 - product folder
        /// ApplicationData_SubProductE50 - sub product folder
        /// HelpURL - link to help 
        /// ComponentDisplayName - display name of the product component
        /// </summary>
        /// <param name="ApplicationData_ProductE50">T4R."</param>
        /// <param name="ApplicationData_SubProductE50">Revit Add-in"</param>
        /// <param name="LocalizationLanguage">resource language" /></param>
        /// <param name="HelpURL">url for help file" /></param>
        /// <param name="ComponentDisplayName">display name of the component" /></param>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE50, string ApplicationData_SubProductE50,  string HelpURL, string ComponentDisplayName)
        {
            // The display name is set after the base setup, so it is stored even if that setup
            // stopped partway.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE50, ApplicationData_SubProductE50, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE50.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE50.ComponentName", componentName);
        }

        


        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE50.ActiveFunction", value);
        }
        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.ActiveFunction", "");
        }

        /// <summary>
        /// Falls back to a fixed component name when none was set.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE50.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.DisplayVersion", "");
        }
       
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE50.ProgramDataForlder", programDataForlder );
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.ProgramDataForlder", "");
        }



        /// <summary>
        /// Opens the stored help URL through WebUtils.HttpLinkLauncher; any failure while reading
        /// or opening it is swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string helpUrl = GetHelpUrl();

                if (helpUrl != null)
                {
                    WebUtils.HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception ex)
            {
            }


        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE50.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                ConfigAppDomain.SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch (Exception ex)
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");

                
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        /// <summary>
        /// Looks up the component parameter keyed AppGuid and reads the AppDomain key formed by its
        /// value plus HelpUrl: value abc reads key abcHelpUrl. A missing parameter, a blank value,
        /// a blank stored URL or any exception gives an empty string.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                var parameter = component.Parameters.Find(x => x.Key == "AppGuid");
                if (parameter != null)
                { 
                    if(!string.IsNullOrWhiteSpace(parameter.Value))
                    { 
                        var helpValue = GetValue(parameter.Value + "HelpUrl", "");
                        if (!string.IsNullOrWhiteSpace(helpValue))
                            return helpValue;

                    }
                }

            }
            catch (Exception ex)
            {
            }
            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A null or blank code falls back to en, so this setter never stores an empty
            // language.
            if(string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
             SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage( string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Default panel name when no vendor panel name has been stored.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        #endregion
    }
}
