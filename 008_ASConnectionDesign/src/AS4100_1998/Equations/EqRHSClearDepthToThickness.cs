using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Clear depth to thickness ratio of an RHS wall: (d - 2 r_o)/t.
    /// </summary>
    public class EqRHSClearDepthToThickness : EqEquation
    {
        public static double Calc(double d, double r_o, double t)
        {
            double result = (d - 2.0 * r_o) / t;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Table 5.2", "RHSClearDepthToThickness", "(d - 2.0 * r_o) / t", result, new string[] { "d", "r_o", "t" }, d, r_o, t);
            return result;
        }
    }
}
