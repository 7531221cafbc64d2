using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bearing and tear-out of the end plate at a bolt: phi min(3.2 d_f t_p f_up, a_e t_p f_up).
    /// </summary>
    public class EqEndPlateTearOurInEPComponent : EqEquation
    {
        public static double Calc(double t_p, double d_f, double f_up, double a_ey)
        {
            double result = MathEx.Min(0.9 * 3.2 * d_f * t_p * f_up, 0.9 * a_ey * t_p * f_up);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.4", "EndPlateTearOurInEPComponent", "Min(0.9 * 3.2 * d_f * t_p * f_up, 0.9 * a_ey * t_p * f_up)", result, new string[] { "t_p", "d_f", "f_up", "a_ey" }, t_p, d_f, f_up, a_ey);
            return result;
        }
    }
}
