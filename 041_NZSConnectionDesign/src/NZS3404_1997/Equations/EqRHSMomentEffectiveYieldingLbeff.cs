/*
 * Computes the part of the branch face lost to the reduced effective width b_e in bending as (1 -
 * b_e/b_1)*b_1*(d_1 - t_1).
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Ineffective part of the branch face in moment: (1 - b_e/b_1)*b_1*(d_1 - t_1).
    /// </summary>
    public class EqRHSMomentEffectiveYieldingLbeff : EqEquation
    {
        public static double Calc(double b_e, double b_1, double d_1, double t_1)
        {
            // Example: b_e = 64, b_1 = 100, d_1 = 150, t_1 = 5 gives 0.36*100*145 = 5220. When b_e
            // equals b_1 the result is 0, so nothing is removed from S_1 in
            // EqRHSMomentBranchLocalYielding.
            double Result = (1 - b_e / b_1) * b_1 * (d_1 - t_1);
            if (IsLogginActive())
                AddEquationToLog("l_b,eff = (1 - b_e / b_1) * b_1 * (d_1 - t_1) = (1 - {0} / {1}) * {1} * ({2} - {3}) = {4}", new[] { DoubleExtension.ToSmartString(b_e), DoubleExtension.ToSmartString(b_1), DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(t_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.12");
            return Result;
        }
    }
}
