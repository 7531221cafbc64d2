/*
 * Computes an edge distance as half of b_p minus a section dimension, either b_c on the CalcTrue
 * path or h_c on the CalcFalse path, with optional scaling. Condition passes IsMajorAxis through
 * and logs it; the caller uses that result to choose the Calc method. The true and false branches
 * use the same dimensions as EqFlexuralYieldingBearingMomentBetweenStiffeners. Each public method
 * writes a log entry when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingBearingStiffenerDistToEdge : EqEquation
    {
        /// <summary>
        /// Records the branch flag; Result is identical to IsMajorAxis.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            AddEquationToLog("{6}: IsMajorAxis = {7}, Result = {8}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingStiffenerDistToEdge", Convert.ToString(IsMajorAxis), Convert.ToString(Result) }, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double b_c, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, b_p = {8}, b_c = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingStiffenerDistToEdge", Convert.ToString(TimesFactor), Convert.ToString(b_p), Convert.ToString(b_c), Convert.ToString(Result) }, "");
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_c, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, b_p = {8}, h_c = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingStiffenerDistToEdge", Convert.ToString(TimesFactor), Convert.ToString(b_p), Convert.ToString(h_c), Convert.ToString(Result) }, "");
        }

        public static bool Condition(bool IsMajorAxis)
        {
            // Returns the input unchanged so the choice appears in the log.
            bool Result = IsMajorAxis;

            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, Result);
            }

            return Result;
        }

        public static double CalcTrue(double b_p, double b_c)
        {
            // Example: b_p = 400 and b_c = 300 give 50. The result is negative if the section is
            // wider than the plate, and no guard prevents that.
            double Result = (b_p - b_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1, b_p, b_c, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double b_p, double b_c)
        {
            // Evaluates as (TimesFactor · (b_p − b_c)) / 2, the same value as scaling the unscaled
            // result.
            double Result = TimesFactor*(b_p - b_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_p, b_c, Result);
            }

            return Result;
        }

        public static double CalcFalse(double b_p, double h_c)
        {
            // Same halving with h_c: b_p = 400 and h_c = 350 give 25.
            double Result = (b_p - h_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1, b_p, h_c, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double b_p, double h_c)
        {
            // Scaled h_c form; the factor is logged as given.
            double Result = TimesFactor*(b_p - h_c)/2;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_p, h_c, Result);
            }

            return Result;
        }
    }
}
