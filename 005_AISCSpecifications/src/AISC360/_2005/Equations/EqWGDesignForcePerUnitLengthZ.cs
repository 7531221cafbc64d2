/*
 * Computes the out-of-plane force per unit length at a point (x, y) of a weld group treated as
 * lines. It adds the axial share F_z/L_z to the bending terms from M_x and M_y, each divided by
 * its line moment of inertia. A second overload multiplies the whole sum by a factor. When logging
 * is active, both overloads record the symbolic and substituted expressions.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = F_z / L_z + M_x * y / I_wx - M_y * x / I_wy.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ : EqEquation
    {
        public static double Calc(double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy)
        {
            // M_x is added in proportion to y, while M_y is subtracted in proportion to x, so the
            // signs of the point's coordinates decide whether each bending term raises or lowers
            // the total. Example: F_z = 10, L_z = 20, M_x = 40, y = 3, I_wx = 60, M_y = 30, x = 2
            // and I_wy = 40 give 0.5 + 2 - 1.5 = 1.0. A zero L_z, I_wx or I_wy gives infinity or
            // NaN.
            double result = F_z / L_z + M_x * y / I_wx - M_y * x / I_wy;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "DesignForcePerUnitLengthZ", "F_z / L_z + M_x * y / I_wx - M_y * x / I_wy", $"{F_z.ToSmartString(DataType.Scalar)} / {L_z.ToSmartString(DataType.Scalar)} + {M_x.ToSmartString(DataType.Scalar)} * {y.ToSmartString(DataType.Scalar)} / {I_wx.ToSmartString(DataType.Scalar)} - {M_y.ToSmartString(DataType.Scalar)} * {x.ToSmartString(DataType.Scalar)} / {I_wy.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy)
        {
            // TimesFactor scales all three terms together, so a factor of 1.5 on the example
            // returns 1.5.
            double result = TimesFactor * (F_z / L_z + M_x * y / I_wx - M_y * x / I_wy);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "DesignForcePerUnitLengthZ", TimesFactor.ToSmartString(DataType.Scalar), "F_z / L_z + M_x * y / I_wx - M_y * x / I_wy", $"{F_z.ToSmartString(DataType.Scalar)} / {L_z.ToSmartString(DataType.Scalar)} + {M_x.ToSmartString(DataType.Scalar)} * {y.ToSmartString(DataType.Scalar)} / {I_wx.ToSmartString(DataType.Scalar)} - {M_y.ToSmartString(DataType.Scalar)} * {x.ToSmartString(DataType.Scalar)} / {I_wy.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
