/*
 * Computes the Eq. K3-17 strength of branch i for the top overlap range. It differs from Case2
 * only in taking the full branch width B_bi where Case2 takes b_eoi.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// F_ybi * t_bi * (2.0 * H_bi - 4.0 * t_bi + B_bi + b_eov) (Table K3.2, Eq. K3-17).
    /// </summary>
    public class EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3 : EqEquation
    {
        public static double Calc(double F_ybi, double t_bi, double H_bi, double B_bi, double b_eov)
        {
            // Example: F_ybi = 50, t_bi = 0.5, H_bi = 8, B_bi = 6, b_eov = 2 gives 16 - 2 + 6 + 2
            // = 22, times 25 = 550. With the same numbers and b_eoi = 3, Case2 gives 475.
            double result = F_ybi * t_bi * (2.0 * H_bi - 4.0 * t_bi + B_bi + b_eov);
            // The formula text logged here is typed separately from the computed line above, so a
            // change to one must be copied into the other by hand.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case3", "F_ybi * t_bi * (2.0 * H_bi - 4.0 * t_bi + B_bi + b_eov)", $"{F_ybi.ToSmartString(DataType.Scalar)} * {t_bi.ToSmartString(DataType.Scalar)} * (2.0 * {H_bi.ToSmartString(DataType.Scalar)} - 4.0 * {t_bi.ToSmartString(DataType.Scalar)} + {B_bi.ToSmartString(DataType.Scalar)} + {b_eov.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K3.2, Eq. K3-17", EQuationPriority.Low);
            return result;
        }
    }
}
