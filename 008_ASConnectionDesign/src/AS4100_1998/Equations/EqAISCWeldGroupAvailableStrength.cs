using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Available strength of an eccentrically loaded weld group from the tabulated coefficient:
    /// n * C * C1 * D * l (D in sixteenths of an inch, l in inches, kips).
    /// </summary>
    public class EqAISCWeldGroupAvailableStrength : EqEquation
    {
        public static double Calc(double n, double D, double L_w, double C, double C_1)
        {
            double result = n * C * C_1 * D * (L_w / GlobalUnitSystem.Length.In) * GlobalUnitSystem.Force.kip;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 8, Tables 8-4 to 8-11", "AISCWeldGroupAvailableStrength", "n * C * C_1 * D * (L_w / in) * kip", result, new string[] { "n", "D", "L_w", "C", "C_1" }, n, D, L_w, C, C_1);
            return result;
        }
    }
}
