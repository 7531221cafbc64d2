/*
 * Combines an axial term N / L with a bending term M · (d_max/2) / I_wx into one weld resultant.
 * An overload scales the sum by a factor, and both log when equation logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// r_z (HSS weld). = N / L + M * (d_max / 2.0) / I_wx.
    /// </summary>
    public class EqWeldResultantZCHS : EqEquation
    {
        public static double Calc(double N, double L, double M, double d_max, double I_wx)
        {
            // The axial part spreads N evenly over the weld length L, and the bending part is M
            // times half of d_max over I_wx. Example: N 100, L 50, M 200, d_max 10 and I_wx 500
            // give 2 + 2 = 4. Opposite signs on N and M make the two terms cancel.
            double result = N / L + M * (d_max / 2.0) / I_wx;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldResultantZCHS", "N / L + M * (d_max / 2.0) / I_wx", $"{N.ToSmartString(DataType.Scalar)} / {L.ToSmartString(DataType.Scalar)} + {M.ToSmartString(DataType.Scalar)} * ({d_max.ToSmartString(DataType.Scalar)} / 2.0) / {I_wx.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double N, double L, double M, double d_max, double I_wx)
        {
            // The factor multiplies the whole sum, so a TimesFactor of 1.5 on those inputs gives
            // 6, and the log shows the factor as a separate term.
            double result = TimesFactor * (N / L + M * (d_max / 2.0) / I_wx);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldResultantZCHS", TimesFactor.ToSmartString(DataType.Scalar), "N / L + M * (d_max / 2.0) / I_wx", $"{N.ToSmartString(DataType.Scalar)} / {L.ToSmartString(DataType.Scalar)} + {M.ToSmartString(DataType.Scalar)} * ({d_max.ToSmartString(DataType.Scalar)} / 2.0) / {I_wx.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
