using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Tension capacity of the web fillet welds: phi 0.6 f_uw t_t on both sides of the clear web depth d - 2 t_f.
    /// </summary>
    public class EqWeldTension : EqEquation
    {
        public static double Calc(double phi, double f_uw, double t_ww, double d, double t_f)
        {
            double result = phi * 0.6 * f_uw * t_ww * 2.0 * (d - 2.0 * t_f);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.7.3.10", "WeldTension", "phi * 0.6 * f_uw * t_ww * 2.0 * (d - 2.0 * t_f)", result, new string[] { "phi", "f_uw", "t_ww", "d", "t_f" }, phi, f_uw, t_ww, d, t_f);
            return result;
        }
    }
}
