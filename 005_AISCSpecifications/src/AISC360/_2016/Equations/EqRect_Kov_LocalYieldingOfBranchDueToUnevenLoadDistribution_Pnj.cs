/*
 * Scales branch i's nominal strength P_ni to branch j by the ratio of their yield forces F_yb
 * times A_b. When logging is on, it logs the substitution.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// P_ni * (F_ybj * A_bj) / (F_ybi * A_bi) (Table K3.2, Eq. K3-18).
    /// </summary>
    public class EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj : EqEquation
    {
        public static double Calc(double P_ni, double F_ybj, double A_bj, double F_ybi, double A_bi)
        {
            // Example: P_ni = 400, F_ybj = 46, A_bj = 5, F_ybi = 50, A_bi = 4 gives 400 × 230 /
            // 200 = 460. A zero F_ybi or A_bi raises no exception, because double division yields
            // infinity or NaN, and that value is returned and logged.
            double result = P_ni * (F_ybj * A_bj) / (F_ybi * A_bi);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Pnj", "P_ni * (F_ybj * A_bj) / (F_ybi * A_bi)", $"{P_ni.ToSmartString(DataType.Scalar)} * ({F_ybj.ToSmartString(DataType.Scalar)} * {A_bj.ToSmartString(DataType.Scalar)}) / ({F_ybi.ToSmartString(DataType.Scalar)} * {A_bi.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K3.2, Eq. K3-18", EQuationPriority.Low);
            return result;
        }
    }
}
