/*
 * Multiplies yield stress by a reduction factor to give the coped web buckling stress, and logs
 * both inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Buckling stress of the coped web: f_y Q.
    /// </summary>
    public class EqDoubleWebCopedBeam_ConservativeBucklingStress : EqEquation
    {
        public static double Calc(double f_y, double f_e)
        {
            // f_e carries the summary's Q, so f_y=300 with Q=0.65 gives 195.
            double result = f_y * f_e;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9, coped beams", "DoubleWebCopedBeam_ConservativeBucklingStress", "f_y * f_e", result, new string[] { "f_y", "f_e" }, f_y, f_e);
            return result;
        }
    }
}
