/*
 * Scales the effective weld length l_weff by F_1 to give the branch weld length, logging the
 * substitution when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld length of an RHS branch: F_1*l_w,eff.
    /// </summary>
    public class EqRHSBranchWeldLength : EqEquation
    {
        public static double Calc(double F_1, double l_weff)
        {
            // Example: F_1 = 0.9, l_weff = 600 gives 540. The result grows linearly with either
            // input, and F_1 = 0 gives zero length.
            double Result = F_1 * l_weff;
            if (IsLogginActive())
                AddEquationToLog("L_w = F_1 * l_weff = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(F_1), DoubleExtension.ToSmartString(l_weff), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.7");
            return Result;
        }
    }
}
