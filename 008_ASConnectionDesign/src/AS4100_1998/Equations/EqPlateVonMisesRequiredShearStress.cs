/*
 * Spreads the shear V evenly over the plate area t_i times d_i to get shear stress, logged under
 * an AS 4100 reference. Example: V = 60000, t_i = 10 and d_i = 200 give 30. A zero product gives
 * infinity or NaN.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear stress in the plate: V / (t_i d_i).
    /// </summary>
    public class EqPlateVonMisesRequiredShearStress : EqEquation
    {
        public static double Calc(double V, double t_i, double d_i)
        {
            double result = V / (t_i * d_i);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.10.2.4.2", "PlateVonMisesRequiredShearStress", "V / (t_i * d_i)", result, new string[] { "V", "t_i", "d_i" }, V, t_i, d_i);
            return result;
        }
    }
}
