/*
 * Returns the chord squash load N_pl,0 as chord area times chord yield stress, and logs it when
 * enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord squash load A_0*f_y0.
    /// </summary>
    public class EqChordSquashLoad : EqEquation
    {
        public static double Calc(double A_0, double f_y0)
        {
            // A_0 = 4000 and f_y0 = 350 give 1400000, in the units of area times stress.
            double Result = A_0 * f_y0;
            if (IsLogginActive())
                AddEquationToLog("N_pl,0 = A_0 * f_y0 = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(A_0), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}
