/*
 * Returns the factored plastic moment of the chord. With phi = 0.9, S_0 = 100 000 mm^3 and f_y0 =
 * 350 MPa it is 31.5 kNm, provided the inputs share one consistent unit system.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Factored chord plastic moment: phi S_0 f_y0.
    /// </summary>
    public class EqFactoredChordPlasticMoment : EqEquation
    {
        public static double Calc(double phi, double S_0, double f_y0)
        {
            double result = phi * S_0 * f_y0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "FactoredChordPlasticMoment", "phi * S_0 * f_y0", result, new string[] { "phi", "S_0", "f_y0" }, phi, S_0, f_y0);
            return result;
        }
    }
}
