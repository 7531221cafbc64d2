/*
 * Computes the Eq. K5-12 effective weld length of an overlapped rectangular branch. It blends two
 * wall lengths by the overlap percentage, then adds B_bi and b_eov. The log shows the same formula
 * with the values put in.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// 2.0 * ((1.0 - O_v / 100.0) * (H_bi / MathEx.SinDeg(theta_i)) + O_v / 100.0 * (H_bi / MathEx.SinDeg(theta_i + theta_j))) + B_bi + b_eov (Eq. K5-12).
    /// </summary>
    public class EqRect_Koverlapping_WeldEffectiveLength_Case3 : EqEquation
    {
        public static double Calc(double O_v, double H_bi, double theta_i, double theta_j, double B_bi, double b_eov)
        {
            // O_v is a percent, so O_v / 100 weights H_bi / sin(theta_i + theta_j) and 1 - O_v /
            // 100 weights H_bi / sin(theta_i). At O_v = 0 the result is 2 H_bi / sin(theta_i) +
            // B_bi + b_eov, and at 100 it is 2 H_bi / sin(theta_i + theta_j) + B_bi + b_eov. A
            // zero sine makes its term infinite.
            double result = 2.0 * ((1.0 - O_v / 100.0) * (H_bi / MathEx.SinDeg(theta_i)) + O_v / 100.0 * (H_bi / MathEx.SinDeg(theta_i + theta_j))) + B_bi + b_eov;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_Koverlapping_WeldEffectiveLength_Case3", "2.0 * ((1.0 - O_v / 100.0) * (H_bi / MathEx.SinDeg(theta_i)) + O_v / 100.0 * (H_bi / MathEx.SinDeg(theta_i + theta_j))) + B_bi + b_eov", $"2.0 * ((1.0 - {O_v.ToSmartString(DataType.Scalar)} / 100.0) * ({H_bi.ToSmartString(DataType.Scalar)} / MathEx.SinDeg({theta_i.ToSmartString(DataType.Scalar)})) + {O_v.ToSmartString(DataType.Scalar)} / 100.0 * ({H_bi.ToSmartString(DataType.Scalar)} / MathEx.SinDeg({theta_i.ToSmartString(DataType.Scalar)} + {theta_j.ToSmartString(DataType.Scalar)}))) + {B_bi.ToSmartString(DataType.Scalar)} + {b_eov.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. K5-12", EQuationPriority.Low);
            return result;
        }
    }
}
