/*
 * Wraps a Revit host type for the tree view and adds two things the view binds to: whether the
 * curtain wall settings are shown, and a preview image built once and then cached. The host type
 * is kept both in the base and in FrameHostType, and the extra properties use it.
 */
namespace Ac.Revit.Framing4D.UI.ViewModels
{
    using System.Windows;
    using System.Windows.Media.Imaging;
    using DormeNia.ElementUtils.ElementTypeUtils;
    using Autodesk.Revit.DB;
    using DormeNia.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

    /// <summary>
    /// Huvudnoden i trädstrukturen (mittennoden)
    /// </summary>
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        #region Constructors
        public HostObjAttributesInfoExtended(){}

        /// <summary>
        /// The same host type goes to the base and to FrameHostType, and the visibility and preview
        /// logic reads FrameHostType.
        /// </summary>
        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
        }
        #endregion

        #region Properties

        [System.Xml.Serialization.XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // A floor, a roof or a basic wall type gives null or a different WallKind here, so
                // the settings stay collapsed.
                var w = FrameHostType as WallType;
                if (w != null && w.Kind == WallKind.Curtain)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
            /// <summary>
            /// Not marked XmlIgnore, so unlike the members around it this flag is serialized.
            /// </summary>
            public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        /// <summary>
        /// version of preview image that is saved ina  bitmapsource format (instead of bitmap) for rendering in xaml
        /// </summary>
        private BitmapSource _previewImage;

        [System.Xml.Serialization.XmlIgnore]
        public BitmapSource PreviewImage
        {
            get
            {
                // Builds the image only on first read; while FrameHostType is null it stays null
                // and each later read tries again.
                if (_previewImage == null)
                {
                    if (FrameHostType != null)
                        _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
                }
                return _previewImage;
            }
            // A caller can replace the cached image, and setting null makes the next read build it
            // again.
            set { _previewImage = value; }
        }
        #endregion
    }
}
