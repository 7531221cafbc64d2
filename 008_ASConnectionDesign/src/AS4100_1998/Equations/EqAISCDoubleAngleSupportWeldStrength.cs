using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Support-leg welds of a double angle (weld size D in sixteenths of an inch) under the eccentric
    /// reaction: 2 * 0.6 F_EXX * 0.707 D * L / (1 + 12.96 b^2/L^2)^0.5, times phi.
    /// </summary>
    public class EqAISCDoubleAngleSupportWeldStrength : EqEquation
    {
        public static double Calc(double phi, double F_EXX, double D, double L, double b)
        {
            double result = phi * 2.0 * 0.6 * F_EXX * 0.7071 * (D / 16.0 * GlobalUnitSystem.Length.In) * L / Math.Sqrt(1.0 + 12.96 * b * b / (L * L));
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 10, elastic method", "AISCDoubleAngleSupportWeldStrength", "phi * 2.0 * 0.6 * F_EXX * 0.7071 * (D / 16.0 * in) * L / Sqrt(1.0 + 12.96 * b * b / (L * L))", result, new string[] { "phi", "F_EXX", "D", "L", "b" }, phi, F_EXX, D, L, b);
            return result;
        }
    }
}
