/*
 * Computes a bearing area as contact length times thickness, scaled by a multiplier, and logs the
 * inputs and the result as plain numbers when logging is active. Units follow the inputs, so
 * millimetres in give square millimetres out.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBearingStrengthProjectedBearingArea : EqEquation
    {
        #region Functions

        private static void WriteToLog(double TimesFactor, double l, double t, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, l = {8}, t = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqBearingStrengthProjectedBearingArea", Convert.ToString(TimesFactor), Convert.ToString(l), Convert.ToString(t), Convert.ToString(Result) }, "");
        }
        /// <param name="l">contact length</param>
        /// <param name="t">flange thickness of column</param>
        public static double Calc(double TimesFactor, double l, double t)
        {
            double Result;
            // Example: l = 100, t = 12 and a factor of 2 give 2 * 1200 = 2400.
            Result = TimesFactor * (l * t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, l, t, Result);
            return Result;
        }

        /// <param name="l">contact length</param>
        /// <param name="t">flange thickness of column</param>
        public static double Calc(double l, double t)
        {
            double Result;
            // Same product without a factor; the log records 1.0 as the factor, so both overloads
            // share one format.
            Result = l * t;
            if (IsLogginActive())
                WriteToLog(1.0, l, t, Result);
            return Result;
        }
        #endregion
    }
}
