/*
 * Computes the drift moment as an eccentricity times a minimum shear. This is the M_drift that
 * EqSeismicShear_Edrift.CalcTrue divides by the depth.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Drift moment e*V_dmin.
    /// </summary>
    public class EqSeismicMoment_Mdrift : EqEquation
    {
        public static double Calc(double e, double V_dmin)
        {
            // Example: e = 0.1 and V_dmin = 200 give 20. The units are whatever e and V_dmin
            // carry.
            double Result = e * V_dmin;
            if (IsLogginActive())
                AddEquationToLog("M_drift = e * V_dmin = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(V_dmin), DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }
    }
}
