/*
 * Computes D / (2 · cos alpha), optionally scaled, and logs the inputs and result when logging is
 * active. alpha must be in radians because it goes straight into Math.Cos with no degree
 * conversion.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static General.Core.DoubleExtension;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEllipticalRadiousY : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double D,
            double alpha,
            double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, D = {8}, alpha = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEllipticalRadiousY", Convert.ToString(TimesFactor), Convert.ToString(D), Convert.ToString(alpha), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor,
            double D,
            double alpha)
        {
            // alpha = 0 gives D / 2, matching EqEllipticalRadiousX; alpha = π/3 gives cos = 0.5
            // and returns D. As alpha nears π/2 the result grows without bound.
            var returnValue = TimesFactor * (D / (2 * Math.Cos(alpha)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, alpha, returnValue);

            return returnValue;
        }

        public static double Calc(double D,
            double alpha)
        {
            // Unscaled variant; logged with a factor of 1.
            var returnValue = D / (2 * Math.Cos(alpha));

            if (IsLogginActive())
                WriteToLog(1, D, alpha, returnValue);

            return returnValue;
        }
    }
}
