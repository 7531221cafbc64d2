/*
 * Gives the local shear capacity of the supporting column plate from its yield stress, the depth
 * d_b1 and thickness t_c. With f_yc = 300 MPa, d_b1 = 20 mm and t_c = 10 mm the capacity is 32.4
 * kN.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Local shear of the supporting column plate: 0.9 * 0.6 f_y d_b1 t_c.
    /// </summary>
    public class EqEndPlateSupportingColumnPlateCapacity : EqEquation
    {
        public static double Calc(double f_yc, double d_b1, double t_c)
        {
            double result = 0.54 * f_yc * d_b1 * t_c;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.11.3", "EndPlateSupportingColumnPlateCapacity", "0.54 * f_yc * d_b1 * t_c", result, new string[] { "f_yc", "d_b1", "t_c" }, f_yc, d_b1, t_c);
            return result;
        }
    }
}
