/*
 * Computes the plastic shear capacity V_pl,0 of the chord shear area. It carries no phi factor,
 * and it is the form of the V_pl0 divisor in EqRHSChordShearCapDueAxialChord.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord shear capacity 0.58*(phi_m*f_y0)*A_v.
    /// </summary>
    public class EqRHSChordShearCapacity : EqEquation
    {
        public static double Calc(double phi_m, double f_y0, double A_v)
        {
            // Example: phi_m = 1, f_y0 = 300, A_v = 3200 gives 0.58*300*3200 = 556800. The result
            // is linear in each input.
            double Result = 0.58 * (phi_m * f_y0) * A_v;
            if (IsLogginActive())
                AddEquationToLog("V_pl,0 = 0.58 * (phi_m * f_y0) * A_v = 0.58 * ({0} * {1}) * {2} = {3}", new[] { DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(A_v), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.8");
            return Result;
        }
    }
}
