/*
 * Converts a branch moment into weld force per unit length at half the weld group depth from the
 * axis, then logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld force per unit length from the branch moment: M_i (d_v/2)/I_wx.
    /// </summary>
    public class EqRHSMomentWeldShearUnitForce : EqEquation
    {
        public static double Calc(double M_i, double d_v, double I_wx)
        {
            // Example: M_i = 10e6 Nmm, d_v = 200 mm and I_wx = 4e6 give 10e6 * 100 / 4e6 = 250.
            // I_wx = 0 gives infinity.
            double result = M_i * (d_v / 2.0) / I_wx;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 Sec. 6", "RHSMomentWeldShearUnitForce", "M_i * (d_v / 2.0) / I_wx", result, new string[] { "M_i", "d_v", "I_wx" }, M_i, d_v, I_wx);
            return result;
        }
    }
}
