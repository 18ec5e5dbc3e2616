using System;

namespace DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem
{
    /// <summary>
    /// Flags enum: values combine bitwise, so each kind needs its own bit and Cut must cover both.
    /// </summary>
    [Flags]
    public enum TypeOfCut
    {
        /// <summary>
        /// Placeholder only
        /// </summary>
        INVALID = 0,

        Opening = 1 << 0,

        Hole    = 1 << 1,

        /// <summary>
        /// Both Opening and Hole are possible
        /// </summary>
        Cut     = Opening | Hole
    }
}
