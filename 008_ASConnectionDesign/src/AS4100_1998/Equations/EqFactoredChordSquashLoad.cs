/*
 * Returns the factored axial squash load of the chord. With phi = 0.9, A_0 = 2000 mm^2 and f_y0 =
 * 350 MPa it is 630 kN. The logged formula text is a separate string that must follow any change
 * to the expression.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Factored chord squash load: phi A_0 f_y0.
    /// </summary>
    public class EqFactoredChordSquashLoad : EqEquation
    {
        public static double Calc(double phi, double A_0, double f_y0)
        {
            double result = phi * A_0 * f_y0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "FactoredChordSquashLoad", "phi * A_0 * f_y0", result, new string[] { "phi", "A_0", "f_y0" }, phi, A_0, f_y0);
            return result;
        }
    }
}
