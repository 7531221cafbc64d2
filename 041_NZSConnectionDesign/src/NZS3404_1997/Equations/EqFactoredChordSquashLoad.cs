/*
 * Multiplies the chord area, yield stress and capacity factor into the factored squash load,
 * logged against ASI DG25 Sec. 4.11.3.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Factored chord squash load phi*A_0*f_y0.
    /// </summary>
    public class EqFactoredChordSquashLoad : EqEquation
    {
        public static double Calc(double phi, double A_0, double f_y0)
        {
            // For example, phi 0.9, A_0 2000 and f_y0 350 give 630000. No sign is applied, so the
            // result is signed only as the inputs are.
            double Result = phi * A_0 * f_y0;
            if (IsLogginActive())
                AddEquationToLog("phi*N_pl,0 = phi * A_0 * f_y0 = {0} * {1} * {2} = {3}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(A_0), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}
