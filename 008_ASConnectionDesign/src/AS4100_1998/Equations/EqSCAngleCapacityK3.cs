using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Half of the smallest bearing length, from the beam end to the critical section: t_a + r_a - c.
    /// </summary>
    public class EqSCAngleCapacityK3 : EqEquation
    {
        public static double Calc(double t_a, double r_a, double c)
        {
            double result = t_a + r_a - c;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacityK3", "t_a + r_a - c", result, new string[] { "t_a", "r_a", "c" }, t_a, r_a, c);
            return result;
        }
    }
}
