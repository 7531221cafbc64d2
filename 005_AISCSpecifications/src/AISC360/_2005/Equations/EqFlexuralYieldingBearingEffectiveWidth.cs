/*
 * Computes a bearing effective width as the smaller of an eighth of a plate-to-section dimension
 * difference and a cap Y. Condition is a pass-through of IsMajorAxis that also logs the branch
 * choice. A caller uses its result to choose between CalcTrue, which subtracts h_c, and CalcFalse,
 * which subtracts 0.8 · b_c. Each Calc method has an unscaled overload and one whose TimesFactor
 * multiplies the already-capped value. Every public method writes its own log entry when logging
 * is active, so calling Condition and then one Calc method produces two entries.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingBearingEffectiveWidth : EqEquation
    {
        /// <summary>
        /// Logs the axis flag next to the returned flag; the two are always equal here.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            AddEquationToLog("{6}: IsMajorAxis = {7}, Result = {8}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingEffectiveWidth", Convert.ToString(IsMajorAxis), Convert.ToString(Result) }, "");
        }

        /// <summary>
        /// The value slots start at {6} because the first six array entries are style markers.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_p, double h_c, double Y, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, h_p = {8}, h_c = {9}, Y = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingEffectiveWidth", Convert.ToString(TimesFactor), Convert.ToString(h_p), Convert.ToString(h_c), Convert.ToString(Y), Convert.ToString(Result) }, "");
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_p, double b_c, double Y, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, h_p = {8}, b_c = {9}, Y = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingEffectiveWidth", Convert.ToString(TimesFactor), Convert.ToString(h_p), Convert.ToString(b_c), Convert.ToString(Y), Convert.ToString(Result) }, "");
        }
        /// <summary>
        /// Returns IsMajorAxis unchanged; its only effect beyond the return value is the log entry.
        /// </summary>
        public static bool Condition(bool IsMajorAxis)
        {
            bool isTrue = IsMajorAxis;
            if (IsLogginActive())
                WriteConditionToLog(IsMajorAxis, isTrue);
            return isTrue;
        }

        public static double CalcTrue(double h_p, double h_c, double Y)
        {
            // Example: h_p = 500, h_c = 300, Y = 20 gives min(25, 20) = 20. If h_c exceeds h_p the
            // first term is negative and is returned, since Y does not bound it from below.
            double result = MathEx.Min((h_p - h_c)/8, Y);
            
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, h_p, h_c, Y, result);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double h_p, double h_c, double Y)
        {
            // The factor multiplies after the Min, so it can push the result above Y.
            double result = TimesFactor * MathEx.Min((h_p - h_c) / 8, Y);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, h_p, h_c, Y, result);
            return result;
        }

        public static double CalcFalse(double h_p, double b_c, double Y)
        {
            // Only 80% of b_c is subtracted: h_p = 500 and b_c = 250 give (500 − 200) / 8 = 37.5,
            // which is returned unless Y is smaller.
            double result = MathEx.Min((h_p - 0.8 * b_c)/8, Y);
            
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, h_p, b_c, Y, result);
            return result;
        }
        public static double CalcFalse(double TimesFactor, double h_p, double b_c, double Y)
        {
            // Scaled form; the factor again applies after the cap.
            double result = TimesFactor * MathEx.Min((h_p - 0.8 * b_c) / 8, Y);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_p, b_c, Y, result);
            return result;
        }
    }
}
