/*
 * Computes a + d / 2, optionally times a factor, and logs inputs and result when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSA1Prying : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double a, double d, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, a = {8}, d = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateCSA1Prying", Convert.ToString(TimesFactor), Convert.ToString(a), Convert.ToString(d), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double a, double d)
        {
            // The factor scales the whole sum: a = 30, d = 20 gives 30 + 10 = 40, and TimesFactor
            // = 0.5 gives 20.
            var returnValue = TimesFactor * (a + d / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, a, d, returnValue);

            return returnValue;
        }

        public static double Calc(double a, double d)
        {
            // Same sum with no factor; logged with factor 1.
            var returnValue = a + d / 2;

            if (IsLogginActive())
                WriteToLog(1, a, d, returnValue);

            return returnValue;
        }
    }
}
