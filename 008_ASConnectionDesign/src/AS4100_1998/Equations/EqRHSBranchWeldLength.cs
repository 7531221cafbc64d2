/*
 * Scales the effective weld length l_weff by F_1 and, when logging is on, records the product with
 * both inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective branch weld length: F1 l_weff.
    /// </summary>
    public class EqRHSBranchWeldLength : EqEquation
    {
        public static double Calc(double F_1, double l_weff)
        {
            // Example: F_1 0.8 and l_weff 400 give 320.
            double result = F_1 * l_weff;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 Sec. 6", "RHSBranchWeldLength", "F_1 * l_weff", result, new string[] { "F_1", "l_weff" }, F_1, l_weff);
            return result;
        }
    }
}
