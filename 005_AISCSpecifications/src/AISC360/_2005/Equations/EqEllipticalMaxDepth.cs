/*
 * Computes D divided by the cosine of half of (180 − THETA) degrees, optionally multiplied by a
 * factor, and logs inputs and result when logging is active. THETA is taken in degrees and
 * converted to radians inline, unlike EqEllipticalRadiousY, which passes its angle to Math.Cos
 * unconverted.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static General.Core.DoubleExtension;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEllipticalMaxDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double D,
            double THETA,
            double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, D = {8}, THETA = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEllipticalMaxDepth", Convert.ToString(TimesFactor), Convert.ToString(D), Convert.ToString(THETA), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor,
            double D,
            double THETA)
        {
            // Example: D = 10 and THETA = 120 give (180 − 120) / 2 = 30°, cos 30° ≈ 0.866, so the
            // result is ≈ 11.547. THETA = 180 returns D. THETA near 0 makes the cosine near zero
            // and the result very large.
            var returnValue = TimesFactor * (D / Math.Cos((180 - THETA) / 2 * Math.PI / 180));

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, THETA, returnValue);

            return returnValue;
        }

        public static double Calc(double D,
            double THETA)
        {
            // Unscaled form of the same expression; the log shows factor 1.
            var returnValue = D / Math.Cos((180 - THETA) / 2 * Math.PI / 180);

            if (IsLogginActive())
                WriteToLog(1, D, THETA, returnValue);

            return returnValue;
        }
    }
}
