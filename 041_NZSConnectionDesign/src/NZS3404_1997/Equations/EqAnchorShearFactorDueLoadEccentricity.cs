/*
 * Computes the shear eccentricity factor psi_5 from the shear eccentricity and the edge distance,
 * and logs the substituted formula while logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear eccentricity factor 1/(1 + 2*e_v/(3*c_1)), at most 1.
    /// </summary>
    public class EqAnchorShearFactorDueLoadEccentricity : EqEquation
    {
        public static double Calc(double e_v, double c_1)
        {
            // Example: e_v = 150 and c_1 = 100 give 1/(1 + 1) = 0.5, and e_v = 0 gives 1.0.
            double Result = Math.Min(1.0, 1 / (1 + 2 * e_v / (3 * c_1)));
            if (IsLogginActive())
                AddEquationToLog("psi_5 = Min(1.0, 1 / (1 + 2 * e_v / (3 * c_1))) = Min(1.0, 1 / (1 + 2 * {0} / (3 * {1}))) = {2}", new[] { DoubleExtension.ToSmartString(e_v), DoubleExtension.ToSmartString(c_1), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
