/*
 * Adds two weld-group values that were computed elsewhere, I_wx and I_wy, and returns the sum or
 * the sum times TimesFactor, logging it when logging is active. No geometry is read here; it
 * expects values such as those from EqWGWeldCUnequalFlangesIwx and EqWGWeldCUnequalFlangesIwy.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = I_wx + I_wy.
    /// </summary>
    public class EqWGWeldCUnequalFlangesIwp : EqEquation
    {
        public static double Calc(double I_wx, double I_wy)
        {
            // Example: I_wx = 134.1 and I_wy = 18 give 152.1, and with TimesFactor = 2 the scaled
            // overload gives 304.2.
            double result = I_wx + I_wy;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCUnequalFlangesIwp", "I_wx + I_wy", $"{I_wx.ToSmartString(DataType.Scalar)} + {I_wy.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double I_wx, double I_wy)
        {
            double result = TimesFactor * (I_wx + I_wy);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCUnequalFlangesIwp", TimesFactor.ToSmartString(DataType.Scalar), "I_wx + I_wy", $"{I_wx.ToSmartString(DataType.Scalar)} + {I_wy.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
