using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld force per unit length along x at the critical point: f_x/L_w - M d_w/(2 I_wp).
    /// </summary>
    public class EqWCPWeldForceInX : EqEquation
    {
        public static double Calc(double f_x, double L_w, double m_z, double d_iw, double I_wp)
        {
            double result = f_x / L_w - m_z * d_iw / (2.0 * I_wp);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, weld groups", "WCPWeldForceInX", "f_x / L_w - m_z * d_iw / (2.0 * I_wp)", result, new string[] { "f_x", "L_w", "m_z", "d_iw", "I_wp" }, f_x, L_w, m_z, d_iw, I_wp);
            return result;
        }
    }
}
