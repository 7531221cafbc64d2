/*
 * Adds the drift shear from EqSeismicShear_Edrift to the gravity shear to give the total drift
 * design shear, and logs the sum.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Gravity design shear plus the drift shear.
    /// </summary>
    public class EqSeismicTotalShear_Vdrift : EqEquation
    {
        public static double Calc(double V_g, double E_drift)
        {
            // There is no sign handling, so a negative E_drift reduces the total. Example: V_g =
            // 120 and E_drift = 50 give 170; with E_drift = 0 from CalcFalse, V_drift equals V_g.
            double Result = V_g + E_drift;
            if (IsLogginActive())
                AddEquationToLog("V_drift = V_g + E_drift = {0} + {1} = {2}", new[] { DoubleExtension.ToSmartString(V_g), DoubleExtension.ToSmartString(E_drift), DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }
    }
}
