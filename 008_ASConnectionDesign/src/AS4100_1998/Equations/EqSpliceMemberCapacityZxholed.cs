/*
 * Turns the holed section's second moment into an elastic modulus by dividing by the half depth
 * d/2. The value is logged when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Elastic modulus of the holed section: I / (d/2).
    /// </summary>
    public class EqSpliceMemberCapacityZxholed : EqEquation
    {
        public static double Calc(double I_xholed, double d)
        {
            // I_xholed = 1e8 and d = 400 give 1e8/200 = 5e5. A d of zero yields infinity or NaN
            // rather than an exception.
            double result = I_xholed / (d / 2.0);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.2, splices", "SpliceMemberCapacityZxholed", "I_xholed / (d / 2.0)", result, new string[] { "I_xholed", "d" }, I_xholed, d);
            return result;
        }
    }
}
