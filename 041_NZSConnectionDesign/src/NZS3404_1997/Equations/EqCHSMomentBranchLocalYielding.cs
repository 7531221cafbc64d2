/*
 * Returns the branch moment capacity as the capacity factor times the yield stress times the
 * effective section modulus, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch moment capacity phi*f_y*Z_e.
    /// </summary>
    public class EqCHSMomentBranchLocalYielding : EqEquation
    {
        public static double Calc(double phi, double f_y, double Z_e)
        {
            // phi = 0.9, f_y = 350 and Z_e = 100000 give 31500000, in the units of f_y times Z_e.
            double Result = phi * f_y * Z_e;
            if (IsLogginActive())
                AddEquationToLog("phi*M_i = phi * f_y * Z_e = {0} * {1} * {2} = {3}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Z_e), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.12");
            return Result;
        }
    }
}
