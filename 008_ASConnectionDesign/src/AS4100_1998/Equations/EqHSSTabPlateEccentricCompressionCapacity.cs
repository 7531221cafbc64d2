using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Capacity of the tab plate under eccentric compression, from N/N_cc + N e/(phi M_sy) = 1:
    /// n / (1/N_cc + e/(phi M_sy)); with e = 0 it is the concentric capacity N_cc.
    /// </summary>
    public class EqHSSTabPlateEccentricCompressionCapacity : EqEquation
    {
        public static double Calc(double n, double phi, double M_sy, double e, double N_cc)
        {
            double result = n / (1.0 / N_cc + e / (phi * M_sy));
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, tab plates", "HSSTabPlateEccentricCompressionCapacity", "n / (1.0 / N_cc + e / (phi * M_sy))", result, new string[] { "n", "phi", "M_sy", "e", "N_cc" }, n, phi, M_sy, e, N_cc);
            return result;
        }
    }
}
