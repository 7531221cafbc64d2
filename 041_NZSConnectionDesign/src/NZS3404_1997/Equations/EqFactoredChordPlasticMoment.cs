/*
 * Multiplies the chord section modulus by its yield stress and the capacity factor to give the
 * factored plastic moment, logged against ASI DG25 Sec. 4.11.3.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Factored chord plastic moment phi*S_0*f_y0.
    /// </summary>
    public class EqFactoredChordPlasticMoment : EqEquation
    {
        public static double Calc(double phi, double S_0, double f_y0)
        {
            // For example, phi 0.9, S_0 100000 and f_y0 350 give 31500000, in whatever units the
            // inputs carry.
            double Result = phi * S_0 * f_y0;
            if (IsLogginActive())
                AddEquationToLog("phi*M_pl,0 = phi * S_0 * f_y0 = {0} * {1} * {2} = {3}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(S_0), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}
