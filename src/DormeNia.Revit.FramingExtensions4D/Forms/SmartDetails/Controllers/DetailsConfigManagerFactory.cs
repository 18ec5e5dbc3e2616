/*
 * Chooses and builds the configuration manager view model for the smart details tree window from a
 * global tool-type setting read at call time; both managers receive the same selection, update
 * flags and optional external configuration.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DormeNia.CommonControls.UI.TreeConfiguration;
using DormeNia.Common.Excecutors.Implementations;
using DormeNia.Repository.Configuration;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using System.Collections.Generic;

namespace DormeNia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers {
    public static class DetailsConfigManagerFactory {
        public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            Document doc,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,
            SmartDetailsConfiguration externalConfigFromElement = null,
            bool isOneUpdate = false,
            bool canBeModless = true,
            ActionExecutor actionExecutor = null) {
            // The branch depends on static global state, not on configType, so identical arguments
            // can yield different managers depending on SmartDetailsGlobalSettings.
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges()) {
                // This path passes neither doc nor actionExecutor on.
                return new MepConfigurationsManager(configType, uiApp, window, isUpdate, selectedElements, externalConfigFromElement, isOneUpdate, canBeModless);
            }
            return new ConfigManagerSettings(configType, uiApp, window, doc, isUpdate, selectedElements, externalConfigFromElement, isOneUpdate, canBeModless, actionExecutor);
        }
    }
}
