using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (A3.10.3.2).
    /// Calc: (3.0 * Sqrt(B / H) / Pow(B / t, 0.8) + 1.0 / (1.0 + 2.0 * B / H)) * Sqrt(34.1 * Kip / In / In / F_y)
    /// </summary>
    public class EqUtilizationFacRHSUns90Deg : EqEquation
    {
        public static double Calc(double B, double H, double t, double F_y)
        {
            // The shape term uses only the ratios B/H and B/t. The 34.1 factor is converted
            // through GlobalUnitSystem, so the square root is dimensionless.
            double result = (3.0 * Math.Sqrt(B / H) / Math.Pow(B / t, 0.8) + 1.0 / (1.0 + 2.0 * B / H)) * Math.Sqrt(34.1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In / F_y);
            if (IsLogginActive())
                EqLogCSA.Write("A3.10.3.2", "U", "(3.0 * Sqrt(B / H) / Pow(B / t, 0.8) + 1.0 / (1.0 + 2.0 * B / H)) * Sqrt(34.1 * Kip / In / In / F_y)", result, new string[] { "B", "H", "t", "F_y" }, B, H, t, F_y);
            return result;
        }
    }
}
