/*
 * Builds a TreeViewTabProviderWithAddRemove through chained calls. InitNew gives a fresh builder,
 * and each Set call stores one value and returns the same builder. Build then copies the stored
 * values into a new provider. Values that are never set stay null, except the inner image, which
 * starts at a CNC tab image.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using GongSolutions.Wpf.DragDrop;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        /// <summary>
        /// Returns a new builder with every field at its initial value, so no state is shared
        /// between builders.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }
            

        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Build uses this path whenever SetTabInnerImage is not called. A later SetTabInnerImage
        /// call replaces it, even a call with null.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;

        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }
        

        /// <summary>
        /// The add and remove actions go to the provider's constructor in Build, not to its
        /// properties.
        /// </summary>
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }


        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }
        /// <summary>
        /// Each call creates a new provider from the current field values, so the builder can be
        /// reused after more Set calls. The stored data context becomes the provider's Data.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction,_removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
