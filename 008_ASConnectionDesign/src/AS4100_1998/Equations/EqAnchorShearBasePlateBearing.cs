using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bearing of the base plate at an anchor hole: phi * 3.2 d_f t_p f_up.
    /// </summary>
    public class EqAnchorShearBasePlateBearing : EqEquation
    {
        public static double Calc(double phi, double d_f, double t_i, double f_ui)
        {
            double result = phi * 3.2 * d_f * t_i * f_ui;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.4", "AnchorShearBasePlateBearing", "phi * 3.2 * d_f * t_i * f_ui", result, new string[] { "phi", "d_f", "t_i", "f_ui" }, phi, d_f, t_i, f_ui);
            return result;
        }
    }
}
