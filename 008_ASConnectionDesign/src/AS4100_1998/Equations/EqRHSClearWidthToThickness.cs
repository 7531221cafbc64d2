using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Clear width to thickness ratio of an RHS wall: (b - 2 r_o)/t.
    /// </summary>
    public class EqRHSClearWidthToThickness : EqEquation
    {
        public static double Calc(double b, double r_o, double t)
        {
            double result = (b - 2.0 * r_o) / t;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Table 5.2", "RHSClearWidthToThickness", "(b - 2.0 * r_o) / t", result, new string[] { "b", "r_o", "t" }, b, r_o, t);
            return result;
        }
    }
}
