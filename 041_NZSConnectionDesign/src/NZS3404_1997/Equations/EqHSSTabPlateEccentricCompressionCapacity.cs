/*
 * Combines the axial capacity N_cc and the factored moment capacity phi*M_sy as a sum of
 * reciprocals, so any eccentricity e lowers the compression capacity. The result is then
 * multiplied by TimesFactor and logged.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Tab plate in compression with eccentricity e: 1/(1/N_cc + e/(phi*M_sy)).
    /// </summary>
    public class EqHSSTabPlateEccentricCompressionCapacity : EqEquation
    {
        public static double Calc(double TimesFactor, double phi, double M_sy, double e, double N_cc)
        {
            // Example: N_cc 500,000, e 50, phi 0.9 and M_sy 20,000,000 give 1/(2e-6 + 2.78e-6) ≈
            // 209,300 with TimesFactor 1. With e = 0 the result is TimesFactor*N_cc.
            double Result = TimesFactor / (1 / N_cc + e / (phi * M_sy));
            // Placeholder {4} is N_cc and {3} is e, listed out of array order, so reordering the
            // array requires changing the format to match.
            if (IsLogginActive())
                AddEquationToLog("phi*N_c = TimesFactor / (1 / N_cc + e / (phi * M_sy)) = {0} / (1 / {4} + {3} / ({1} * {2})) = {5}", new[] { DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(M_sy), DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(N_cc), DoubleExtension.ToSmartString(Result) }, "Cl. 8.3.4");
            return Result;
        }
    }
}
