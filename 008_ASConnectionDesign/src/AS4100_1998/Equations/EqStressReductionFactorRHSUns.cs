using System;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Combined moment and axial ratio limit of an unstiffened RHS knee at angle theta (radians):
    /// 1 - sqrt(2)*cos(theta/2)*(1 - alpha_90), which is alpha_90 at 90 degrees.
    /// </summary>
    public class EqStressReductionFactorRHSUns : EqEquation
    {
        public static double Calc(double theta, double alpha_90)
        {
            double result = 1.0 - Math.Sqrt(2.0) * Math.Cos(theta / 2.0) * (1.0 - alpha_90);
            EqLogAS.Write("EN 1993-1-8 Cl. 7.4.3(3)", "alpha", "1 - 2^0.5 * cos(theta / 2) * (1 - alpha_90)", result,
                new string[] { "theta", "alpha_90" }, theta, alpha_90);
            return result;
        }
    }
}
