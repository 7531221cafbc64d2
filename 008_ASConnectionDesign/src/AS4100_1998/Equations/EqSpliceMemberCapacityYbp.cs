using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plastic neutral axis of the section with flange holes, from the holed flange: d_1/2 + n_h d_h t_f/(2 t_w).
    /// </summary>
    public class EqSpliceMemberCapacityYbp : EqEquation
    {
        public static double Calc(double d_1, double t_w, double n_h, double d_h, double t_f)
        {
            double result = d_1 / 2.0 + n_h * d_h * t_f / (2.0 * t_w);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.2, splices", "SpliceMemberCapacityYbp", "d_1 / 2.0 + n_h * d_h * t_f / (2.0 * t_w)", result, new string[] { "d_1", "t_w", "n_h", "d_h", "t_f" }, d_1, t_w, n_h, d_h, t_f);
            return result;
        }
    }
}
