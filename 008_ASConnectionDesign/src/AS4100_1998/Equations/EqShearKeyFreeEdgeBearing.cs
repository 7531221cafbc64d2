using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear of the concrete in front of the key towards a free edge: phi 0.33 f'c^0.5 A, phi = 0.75.
    /// </summary>
    public class EqShearKeyFreeEdgeBearing : EqEquation
    {
        public static double Calc(double f_c, double A_k)
        {
            double result = 0.75 * 0.33 * Math.Sqrt(f_c / GlobalUnitSystem.Stress.MPa) * GlobalUnitSystem.Stress.MPa * A_k;
            if (IsLogginActive())
                EqLogAS.Write("ACI 318 Cl. 22.5, via AS 3600", "ShearKeyFreeEdgeBearing", "0.75 * 0.33 * Sqrt(f_c / MPa) * MPa * A_k", result, new string[] { "f_c", "A_k" }, f_c, A_k);
            return result;
        }
    }
}
