/*
 * Computes bPrying − d/2, scaled by a multiplier, and logs the inputs and the result as raw
 * numbers when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBPrimaPrying : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double bPrying, double d, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, bPrying = {8}, d = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqBPrimaPrying", Convert.ToString(TimesFactor), Convert.ToString(bPrying), Convert.ToString(d), Convert.ToString(Result) }, "");
        }
        public static double Calc(double TimesFactor, double bPrying, double d) 
        { 
            // Example: bPrying = 40 and d = 20 give 40 − 10 = 30; the factor scales the whole
            // difference, not just one term.
            var Result = TimesFactor * (bPrying - d / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, bPrying, d, Result);
            }
            return Result;
        }

        /// <summary>
        /// Delegates with a factor of 1, so both overloads share one computation and one logging
        /// path.
        /// </summary>
        public static double Calc(double bPrying, double d) { return Calc(1, bPrying, d); }
    }
}
