/*
 * Returns the smallest of five shear capacities as V_dmin and, when logging is on, records the
 * comparison with every input shown, so the log shows which capacity governed.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least of the five web and flange capacities.
    /// </summary>
    public class EqMinimumDesignShear_Vdmin : EqEquation
    {
        public static double Calc(double phiV_tti, double phiV_gfi, double phiV_nfi, double phiV_gfw, double phiV_nfw)
        {
            // The order of the arguments does not change the result: for example, inputs 120, 95,
            // 110, 200 and 150 kN return 95 kN, which is the phiV_gfi value.
            double Result = MathEx.Min(phiV_tti, phiV_gfi, phiV_nfi, phiV_gfw, phiV_nfw);
            if (IsLogginActive())
                AddEquationToLog("V_dmin = Min(phiV_tti, phiV_gfi, phiV_nfi, phiV_gfw, phiV_nfw) = Min({0}, {1}, {2}, {3}, {4}) = {5}", new[] { DoubleExtension.ToSmartString(phiV_tti), DoubleExtension.ToSmartString(phiV_gfi), DoubleExtension.ToSmartString(phiV_nfi), DoubleExtension.ToSmartString(phiV_gfw), DoubleExtension.ToSmartString(phiV_nfw), DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }
    }
}
