/*
 * Gives tabs a pair of preview images that follow the mouse. Subclasses set BaseImagePath and
 * BaseImageName and call SetDefaultImages, which puts the _2D file in TabInnerImage and the _3D
 * file in TabOutterImage. MouseEnterCommand, bound to a caption, swaps both for caption-specific
 * variants, and MouseLeaveCommand restores the defaults. Every path goes through GetBaseImagePath,
 * which rewrites the Images folder from the global host type and steel tool flag, so one subclass
 * setup serves the wood, floor and metal image sets.
 */
using DormeNia.CommonControls.UI.TreeConfiguration.Classes;
using DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using DormeNia.Wpf.Extensions.Base;
using DormeNia.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;
using Ac.Mui;

namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Must end with a backslash, because the image name is appended with no separator. The
        /// Images folder inside it is the part GetBaseImagePath rewrites.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// Each file name is this value plus _2D or _3D, then optionally an underscore and a
        /// caption image, then .png.
        /// </summary>
        public string BaseImageName = "";

        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Passes null for both the add and remove actions. Every tab subclass here uses this
        /// constructor.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base (null, null) { }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction) { }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) { }
        
        /// <summary>
        /// Both calls pass an empty parameter, giving &lt;path&gt;&lt;name&gt;_3D.png for the outer
        /// image and &lt;path&gt;&lt;name&gt;_2D.png for the inner one.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Sets the outer image. A null, empty or whitespace parameter gives the default _3D file;
        /// for example, name LConnectionTree_Tab3 with parameter X gives
        /// LConnectionTree_Tab3_3D_X.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its images folder rewritten for the current host. The folder
        /// is Resources\NonSheathingParts\Images when BaseImagePath contains NonSheathingParts, and
        /// Resources\Images otherwise. A non-wood host appends FloorMetal with a steel tool or
        /// FloorWood without one. A wood host appends M with a steel tool and keeps the path
        /// unchanged otherwise. For example, ...Resources\Images\Tabs\CNC\ on a non-wood host with
        /// a steel tool becomes ...Resources\ImagesFloorMetal\Tabs\CNC\. Replace leaves the path as
        /// it is if it lacks the prefix.
        /// </summary>
        private string GetBaseImagePath()
        {
            var defaultImagesPath = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultImagesPath = "pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.ElementFrameHostType.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        var hostImagesPath = defaultImagesPath + "Floor" + "Metal";
                        return BaseImagePath.Replace(defaultImagesPath, hostImagesPath);
                    }
                    else
                    {
                        var hostImagesPath = defaultImagesPath + "Floor" + "Wood";
                        return BaseImagePath.Replace(defaultImagesPath, hostImagesPath);
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        var hostImagesPath = defaultImagesPath + "M";
                        return BaseImagePath.Replace(defaultImagesPath, hostImagesPath);
                    }
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.ElementFrameHostType.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        var hostImagesPath = defaultImagesPath + "Floor" + "Metal";
                        return BaseImagePath.Replace(defaultImagesPath, hostImagesPath);
                    }
                    else
                    {
                        var hostImagesPath = defaultImagesPath + "Floor" + "Wood";
                        return BaseImagePath.Replace(defaultImagesPath, hostImagesPath);
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        var hostImagesPath = defaultImagesPath + "M";
                        return BaseImagePath.Replace(defaultImagesPath, hostImagesPath);
                    }
 
                }
            }

            return BaseImagePath;
        }
        /// <summary>
        /// Sets the inner image the same way SetSecondaryImage sets the outer one, with _2D in
        /// place of _3D.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// The command is created on first read and then kept. The setter can replace it, and
        /// XmlIgnore keeps it out of XML serialization.
        /// </summary>
        private ICommand _mouseEnterCommand;
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) => MouseEnter(param));
                }
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        /// <summary>
        /// Created lazily like MouseEnterCommand; it runs MouseLeave.
        /// </summary>
        private ICommand _mouseLeaveCommand;
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => MouseLeave(param));
                }
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images; null or any other type leaves them
        /// as they are. DisplayImage picks the inner image and DisplayImageSecondary the outer one,
        /// and each falls back to the default when blank. So a caption with only DisplayImage shows
        /// the default _3D image. Exceptions are caught and not rethrown.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption paramCaption)
                    {
                        if (!string.IsNullOrWhiteSpace(paramCaption.DisplayImage))
                        {
                            SetPrimaryImage(paramCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(paramCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(paramCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Ignores its parameter and rebuilds both default images from the current host settings.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
