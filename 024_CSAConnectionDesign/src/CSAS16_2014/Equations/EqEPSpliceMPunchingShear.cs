using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_r (End plate splice).
    /// Calc: phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g))
    /// </summary>
    public class EqEPSpliceMPunchingShear : EqEquation
    {
        public static double Calc(double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g)
        {
            double result = phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g));
            if (IsLogginActive())
                EqLogCSA.Write("End plate splice", "V_r", "phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g))", result, new string[] { "phi", "f_tp", "t_p", "l_sf", "d", "t", "l_sw", "g" }, phi, f_tp, t_p, l_sf, d, t, l_sw, g);
            return result;
        }
    }
}
