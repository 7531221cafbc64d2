/*
 * Computes the Eq. K3-12 chord wall shear strength, 0.6 F_y A_w C_v2 divided by the sine of the
 * branch angle, and logs it when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// 0.6 * F_y * A_w * C_v2 / MathEx.SinDeg(theta) (Table K3.2, Eq. K3-12).
    /// </summary>
    public class EqRect_ShearOfChordWalls : EqEquation
    {
        public static double Calc(double F_y, double A_w, double C_v2, double theta)
        {
            // Example: where MathEx.SinDeg(theta) is 1, F_y = 50, A_w = 2 and C_v2 = 1 give 60.
            // Where the sine is 0.5, the same inputs give 120. The product is formed left to right
            // before the division.
            double result = 0.6 * F_y * A_w * C_v2 / MathEx.SinDeg(theta);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_ShearOfChordWalls", "0.6 * F_y * A_w * C_v2 / MathEx.SinDeg(theta)", $"0.6 * {F_y.ToSmartString(DataType.Scalar)} * {A_w.ToSmartString(DataType.Scalar)} * {C_v2.ToSmartString(DataType.Scalar)} / MathEx.SinDeg({theta.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K3.2, Eq. K3-12", EQuationPriority.Low);
            return result;
        }
    }
}
