/*
 * Takes the smallest of three design shear capacities through MathEx.Min and logs it, so the
 * lowest of the three sets V_dmin.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least of the three capacities of an uncoped beam.
    /// </summary>
    public class EqMinimumDesignShearNoCope_Vdmin : EqEquation
    {
        public static double Calc(double phiV_tti, double phiV_gfi, double phiV_nfi)
        {
            // Example: Min(400, 350, 520) gives 350. Argument order does not change the value; it
            // only decides which log label each number appears under.
            double Result = MathEx.Min(phiV_tti, phiV_gfi, phiV_nfi);
            if (IsLogginActive())
                AddEquationToLog("V_dmin = Min(phiV_tti, phiV_gfi, phiV_nfi) = Min({0}, {1}, {2}) = {3}", new[] { DoubleExtension.ToSmartString(phiV_tti), DoubleExtension.ToSmartString(phiV_gfi), DoubleExtension.ToSmartString(phiV_nfi), DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }
    }
}
