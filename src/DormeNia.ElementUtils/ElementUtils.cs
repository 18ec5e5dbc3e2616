/*
 * Declares shared value types for element utilities: layer positions, rebar orientation,
 * combinable roof beam kinds, wall end positions, CNC element kinds, a struct bundling vectors, a
 * plane and distances for shifting a dimension line, and an interface for objects that yield a
 * Revit Curve.
 */
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using System;

using DormeNia.Utilities;
using DormeNia.Geometry;
using System.Windows.Forms;
using System.Windows;
using Application = Autodesk.Revit.ApplicationServices.Application;

using MessageBox = System.Windows.Forms.MessageBox;
using XYZ = Autodesk.Revit.DB.XYZ;
using Dimension = Autodesk.Revit.DB.Dimension;
using View = Autodesk.Revit.DB.View;

namespace DormeNia.ElementUtils
{
    public enum LayerType
    {
        /// <summary>
        /// As the first member it is 0, the default for unassigned fields.
        /// </summary>
        Undifiend,
        Top,
        Bottom,        
        Interior,
        Exterior,
        Side
    }    
    public enum RebarOrientation { Horizontal, Vertical, None}
    /// <summary>
    /// Each member is a distinct power of two, so kinds combine with bitwise OR, e.g. Hip | Valley
    /// = 6.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        Undefined=0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
    /// <summary>
    /// As a struct it is copied on assignment; its XYZ and Plane fields default to null.
    /// </summary>
    public struct ShiftDimensionLineItem 
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}

namespace DormeNia.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        /// <summary>
        /// Explicit -1 shifts the rest: Start = 0, End = 1, Midlle = 2.
        /// </summary>
        Invalid = -1,
        Start,
        End,
        Midlle
    }
}
namespace DormeNia.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        /// <summary>
        /// Being 0, it is the default value.
        /// </summary>
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
