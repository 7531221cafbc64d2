using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Eccentricity of the reaction from the critical section of the seat leg: c + b_s/2 - t_a - r_a.
    /// </summary>
    public class EqSCAngleBendingCapacityEv : EqEquation
    {
        public static double Calc(double c, double b_s, double t_a, double r_a)
        {
            double result = c + b_s / 2.0 - t_a - r_a;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleBendingCapacityEv", "c + b_s / 2.0 - t_a - r_a", result, new string[] { "c", "b_s", "t_a", "r_a" }, c, b_s, t_a, r_a);
            return result;
        }
    }
}
