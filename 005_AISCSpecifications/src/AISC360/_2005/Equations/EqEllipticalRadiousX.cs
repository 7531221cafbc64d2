/*
 * Halves D, optionally scaling the half by a multiplier, and logs the inputs and result when
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEllipticalRadiousX : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double D,
            double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, D = {8}, Result = {9}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEllipticalRadiousX", Convert.ToString(TimesFactor), Convert.ToString(D), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor,
            double D)
        {
            // The factor multiplies the half, so TimesFactor = 2 returns D itself; D = 10 with no
            // factor gives 5.
            var returnValue = TimesFactor * (D / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, returnValue);

            return returnValue;
        }

        public static double Calc(double D)
        {
            // Equivalent to the scaled overload with factor 1, which is what the log records.
            var returnValue = D / 2;

            if (IsLogginActive())
                WriteToLog(1, D, returnValue);

            return returnValue;
        }
    }
}
