/*
 * Computes the projected shear breakout area as the width L_vc times the smaller of h and 1.5 c_1,
 * and logs it while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Projected shear breakout area: L_vc*min(h, 1.5*c_1).
    /// </summary>
    public class EqAnchorSingleShearFailureArea : EqEquation
    {
        public static double Calc(double L_vc, double h, double c_1)
        {
            // Example: L_vc = 300, h = 200 and c_1 = 100 give 300 * Min(200, 150) = 45000.
            double Result = L_vc * Math.Min(h, 1.5 * c_1);
            if (IsLogginActive())
                AddEquationToLog("A_v = L_vc * Min(h, 1.5 * c_1) = {0} * Min({1}, 1.5 * {2}) = {3}", new[] { DoubleExtension.ToSmartString(L_vc), DoubleExtension.ToSmartString(h), DoubleExtension.ToSmartString(c_1), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
