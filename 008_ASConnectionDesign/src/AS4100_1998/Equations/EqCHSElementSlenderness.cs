/*
 * Computes the CHS slenderness (d/t)(f_y/250), dividing f_y by 250 MPa in internal units so the
 * result is a plain number. For example, d = 168.3 mm, t = 6.4 mm and f_y = 350 MPa give 26.3*1.4
 * ≈ 36.8.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Element slenderness of a circular hollow section: (d/t)(f_y/250).
    /// </summary>
    public class EqCHSElementSlenderness : EqEquation
    {
        public static double Calc(double d, double t, double f_y)
        {
            double result = (d / t) * (f_y / (250.0 * GlobalUnitSystem.Stress.MPa));
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.2.2", "CHSElementSlenderness", "(d / t) * (f_y / (250.0 * MPa))", result, new string[] { "d", "t", "f_y" }, d, t, f_y);
            return result;
        }
    }
}
