using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Each group of four lists force and length pairs in a fixed order; the numeric value is part
    /// of the COM contract.
    /// </summary>
    [ComVisible(true)]
    [Guid("FDF8F84C-181C-48D4-9CEF-CFDD5A811769")]
    public enum EUnits
    {
        ton_m, kg_m, ton_cm, kg_cm,
        kip_ft, lb_ft, kip_in, lb_in,
        kN_m, N_m, kN_mm, N_mm
    }
    /// <summary>
    /// The member order is the stored value; add new members only at the end, after None.
    /// </summary>
    [ComVisible(true)]
    [Guid("B6DE13F0-41F3-4E1B-920A-D97521C9C97E")]
    public enum EDataTypeCOM
    {
        LargeLength,

        SmallLength,

        SmallArea,

        MaterialStrength,

        UnitaryWeigth,

        TraslationStiffener,

        RotationStiffener,

        PointLoad,

        DistributedLoad,

        SurfaceLoad,

        Stress,

        SoilPressure,

        Moment,

        Deflection,

        LargeLength2,
        LargeLength3,

        SmallLength2,
        SmallLength3,
        SmallLength4,
        SmallLength6,

        Moment_LargeLength,

        PointLoad_LargeLength,
        PointLoad_SmallLength,
        SmallArea_LargeLength,
        Angle,
        None,


    }
}
