/*
 * Multiplies a critical stress by a section modulus to give the flexural local buckling moment of
 * the coped section, and logs both inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Flexural local buckling capacity of the coped section: F_cr Z.
    /// </summary>
    public class EqDoubleWebCopedBeam_FlexuralLocalBuckling : EqEquation
    {
        public static double Calc(double f_cr, double Z_d)
        {
            // For example, f_cr=195 and Z_d=100000 give 1.95e7.
            double result = f_cr * Z_d;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9, coped beams", "DoubleWebCopedBeam_FlexuralLocalBuckling", "f_cr * Z_d", result, new string[] { "f_cr", "Z_d" }, f_cr, Z_d);
            return result;
        }
    }
}
