using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Net area of the end plate beyond the last bolt: (a_e3 - 0.5 d_h) t_i.
    /// </summary>
    public class EqEndPlateNetArea : EqEquation
    {
        public static double Calc(double a_e3, double d_h, double t_i)
        {
            double result = (a_e3 - 0.5 * d_h) * t_i;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Eqn 9.3.3.2(2)", "EndPlateNetArea", "(a_e3 - 0.5 * d_h) * t_i", result, new string[] { "a_e3", "d_h", "t_i" }, a_e3, d_h, t_i);
            return result;
        }
    }
}
