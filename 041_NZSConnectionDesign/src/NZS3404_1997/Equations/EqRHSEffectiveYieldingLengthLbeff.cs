/*
 * Computes the effective yielding perimeter l_b,eff of a branch from its depth, its effective face
 * width b_e and its wall thickness, logging the substitution when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective yielding perimeter of an RHS branch: 2*d_1 + 2*b_e - 4*t_1.
    /// </summary>
    public class EqRHSEffectiveYieldingLengthLbeff : EqEquation
    {
        public static double Calc(double d_1, double b_e, double t_1)
        {
            // Example: d_1 = 150, b_e = 64, t_1 = 5 gives 300 + 128 - 20 = 408. b_e takes the form
            // returned by EqRHSEffectiveFaceWidthBe, and the result matches the l_beff input of
            // EqRHSBranchLocalYieldingTension.
            double Result = 2 * d_1 + 2 * b_e - 4 * t_1;
            if (IsLogginActive())
                AddEquationToLog("l_b,eff = 2 * d_1 + 2 * b_e - 4 * t_1 = 2 * {0} + 2 * {1} - 4 * {2} = {3}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(b_e), DoubleExtension.ToSmartString(t_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.6");
            return Result;
        }
    }
}
