/*
 * Decides the second effective-weld-length case. It returns true when the width ratio B_bj/B or
 * the angle theta_j exceeds its limit by more than MathEx.ZERO, and logs the outcome through
 * Convert.ToString.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// B_bj / B &gt; 0.85 + MathEx.ZERO || theta_j &gt; 50.0 + MathEx.ZERO (Sec. K5).
    /// </summary>
    public class EqRect_Kov_EffectiveWeldLength_Case2 : EqEquation
    {
        public static bool Calc(double B_bj, double B, double theta_j)
        {
            // Example: B_bj=7 and B=8 give 0.875, which is true unless MathEx.ZERO is 0.025 or
            // more. B_bj=0 with B=0 gives NaN, whose comparison is false, so only theta_j then
            // decides.
            bool result = B_bj / B > 0.85 + MathEx.ZERO || theta_j > 50.0 + MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_Kov_EffectiveWeldLength_Case2", "B_bj / B > 0.85 + MathEx.ZERO || theta_j > 50.0 + MathEx.ZERO", $"{B_bj.ToSmartString(DataType.Scalar)} / {B.ToSmartString(DataType.Scalar)} > 0.85 + MathEx.ZERO || {theta_j.ToSmartString(DataType.Scalar)} > 50.0 + MathEx.ZERO", Convert.ToString(result) }, "Sec. K5", EQuationPriority.Low);
            return result;
        }
    }
}
