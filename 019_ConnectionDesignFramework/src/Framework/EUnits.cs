/*
 * Lists the kinds of quantity a value can carry over COM, numbered implicitly from LargeLength = 0
 * to None = 25.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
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
        /// <summary>
        /// None is 25, not 0, so a default or zero-initialized EDataTypeCOM reads as LargeLength.
        /// </summary>
        None,


    }
}
