/*
 * Same form with a coefficient of 90, giving 90 at f_y = 235 MPa and about 59.6 at 355 MPa; a zero
 * f_y gives infinity.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class 3 limit of d/t of a CHS: 90 eps^2.
    /// </summary>
    public class EqEuroCodeClass3LimitCHS : EqEquation
    {
        public static double Calc(double f_y)
        {
            double result = 90.0 * 235.0 * GlobalUnitSystem.Stress.MPa / f_y;
            if (IsLogginActive())
                EqLogAS.Write("EN 1993-1-1 Table 5.2", "EuroCodeClass3LimitCHS", "90.0 * 235.0 * MPa / f_y", result, new string[] { "f_y" }, f_y);
            return result;
        }
    }
}
