using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Tear-out of the base plate at an anchor: phi * a_e t_p f_up.
    /// </summary>
    public class EqAnchorShearBasePlateTearout : EqEquation
    {
        public static double Calc(double phi, double a_ei, double t_i, double f_ui)
        {
            double result = phi * a_ei * t_i * f_ui;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.4", "AnchorShearBasePlateTearout", "phi * a_ei * t_i * f_ui", result, new string[] { "phi", "a_ei", "t_i", "f_ui" }, phi, a_ei, t_i, f_ui);
            return result;
        }
    }
}
