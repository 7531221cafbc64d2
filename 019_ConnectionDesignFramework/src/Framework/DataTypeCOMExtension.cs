/*
 * Converts a design DataType into the EDataTypeCOM unit kind that COM clients use. The mapping is
 * a single switch that has no side effects.
 */
using General.Core;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Gives COM clients the unit kind of a design value: each data type maps to the EDataTypeCOM
    /// member of the same physical kind; a type with no counterpart maps to None.
    /// </summary>
    public static class DataTypeCOMExtension
    {
        public static EDataTypeCOM ToDataTypeCOM(this DataType DataType)
        {
            switch (DataType)
            {
                // Lengths are split by scale: a general Length becomes a large length, and a
                // section dimension becomes a small length.
                case DataType.Length:
                    return EDataTypeCOM.LargeLength;
                case DataType.SectionDimension:
                    return EDataTypeCOM.SmallLength;
                // Displacement has its own kind, Deflection, instead of sharing one of the two
                // length kinds.
                case DataType.Displacement:
                    return EDataTypeCOM.Deflection;
                case DataType.SectionArea:
                    return EDataTypeCOM.SmallArea;
                // Section modulus, second moment of area and Length6 map to small lengths raised
                // to the third, fourth and sixth powers.
                case DataType.SectionModulus:
                    return EDataTypeCOM.SmallLength3;
                case DataType.SecondMomentArea:
                    return EDataTypeCOM.SmallLength4;
                case DataType.Length6:
                    return EDataTypeCOM.SmallLength6;
                // Loads are told apart by how they spread: a Force becomes a point load, a
                // DistributedForce a distributed load, and a Pressure a surface load.
                case DataType.Force:
                    return EDataTypeCOM.PointLoad;
                case DataType.DistributedForce:
                    return EDataTypeCOM.DistributedLoad;
                case DataType.Pressure:
                    return EDataTypeCOM.SurfaceLoad;
                case DataType.Stress:
                    return EDataTypeCOM.Stress;
                case DataType.Moment:
                    return EDataTypeCOM.Moment;
                case DataType.Density:
                    return EDataTypeCOM.UnitaryWeigth;
                case DataType.SpringStiffness:
                    return EDataTypeCOM.TraslationStiffener;
                case DataType.RotationalSpringStiffness:
                    return EDataTypeCOM.RotationStiffener;
                case DataType.SubgradeModulus:
                    return EDataTypeCOM.SoilPressure;
                case DataType.Angle:
                    return EDataTypeCOM.Angle;
                // Every DataType not listed here, including any member added later, returns None
                // instead of throwing an exception.
                default:
                    return EDataTypeCOM.None;
            }
        }
    }
}
