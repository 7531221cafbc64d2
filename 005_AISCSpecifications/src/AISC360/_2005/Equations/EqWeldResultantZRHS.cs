/*
 * Combines an axial term, N over the length 2·(d_w + b), with a bending term M · (d_w/2) / I_wx
 * into one weld resultant. An overload scales the sum by a factor, and both log when logging is
 * on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// r_z (HSS weld). = N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx.
    /// </summary>
    public class EqWeldResultantZRHS : EqEquation
    {
        public static double Calc(double N, double d_w, double b, double M, double I_wx)
        {
            // 2·(d_w + b) is the perimeter of a d_w by b rectangle, so N is spread around that
            // outline. Example: N 100, d_w 10, b 15, M 200 and I_wx 500 give 100/50 + 200 × 5 /
            // 500 = 2 + 2 = 4.
            double result = N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldResultantZRHS", "N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx", $"{N.ToSmartString(DataType.Scalar)} / (2.0 * ({d_w.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)})) + {M.ToSmartString(DataType.Scalar)} * ({d_w.ToSmartString(DataType.Scalar)} / 2.0) / {I_wx.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double N, double d_w, double b, double M, double I_wx)
        {
            // The factor multiplies the whole sum, so a TimesFactor of 2 on those inputs gives 8,
            // and the log shows the factor as a separate term.
            double result = TimesFactor * (N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldResultantZRHS", TimesFactor.ToSmartString(DataType.Scalar), "N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx", $"{N.ToSmartString(DataType.Scalar)} / (2.0 * ({d_w.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)})) + {M.ToSmartString(DataType.Scalar)} * ({d_w.ToSmartString(DataType.Scalar)} / 2.0) / {I_wx.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
