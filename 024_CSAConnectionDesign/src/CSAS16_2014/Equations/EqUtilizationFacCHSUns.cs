using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (A3.10.2.2).
    /// Calc: Pow(0.05 * D / t + 0.77, -1.2) * Sqrt(34.1 * Kip / In / In / F_y)
    /// </summary>
    public class EqUtilizationFacCHSUns : EqEquation
    {
        public static double Calc(double D, double t, double F_y)
        {
            // The 34.1 term is built from Kip and In of GlobalUnitSystem, so dividing it by F_y
            // gives a dimensionless ratio whatever unit system is active.
            double result = Math.Pow(0.05 * D / t + 0.77, -1.2) * Math.Sqrt(34.1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In / F_y);
            if (IsLogginActive())
                EqLogCSA.Write("A3.10.2.2", "U", "Pow(0.05 * D / t + 0.77, -1.2) * Sqrt(34.1 * Kip / In / In / F_y)", result, new string[] { "D", "t", "F_y" }, D, t, F_y);
            return result;
        }
    }
}
