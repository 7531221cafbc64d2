using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Seat angle leg in bending: phi f_y L_a t_a^2 / 4 over the eccentricity e_v.
    /// </summary>
    public class EqSCAngleBendingCapacity : EqEquation
    {
        public static double Calc(double phi, double f_ya, double L_a, double t_a, double e_v)
        {
            double result = phi * f_ya * L_a * t_a * t_a / (4.0 * e_v);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleBendingCapacity", "phi * f_ya * L_a * t_a * t_a / (4.0 * e_v)", result, new string[] { "phi", "f_ya", "L_a", "t_a", "e_v" }, phi, f_ya, L_a, t_a, e_v);
            return result;
        }
    }
}
