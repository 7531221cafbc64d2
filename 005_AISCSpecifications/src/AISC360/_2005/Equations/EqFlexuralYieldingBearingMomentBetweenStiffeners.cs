/*
 * Computes a moment between stiffeners as f_paver · (L² − 4 · n_cantilever²) / 8, where L is b_c
 * on the CalcTrue path and h_c on the CalcFalse path. Condition returns IsMajorAxis unchanged and
 * logs it, so the caller branches on its result to pick the matching Calc method. Here the
 * major-axis branch uses b_c, whereas in EqFlexuralYieldingBearingEffectiveWidth the true branch
 * subtracts h_c. Each Calc method has an unscaled overload and a TimesFactor overload, and each
 * writes its own log entry when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingBearingMomentBetweenStiffeners : EqEquation
    {
        /// <summary>
        /// The logged Result always mirrors IsMajorAxis.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            AddEquationToLog("{6}: IsMajorAxis = {7}, Result = {8}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingMomentBetweenStiffeners", Convert.ToString(IsMajorAxis), Convert.ToString(Result) }, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double f_paver, double b_c, double n_cantilever, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, f_paver = {8}, b_c = {9}, n_cantilever = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingMomentBetweenStiffeners", Convert.ToString(TimesFactor), Convert.ToString(f_paver), Convert.ToString(b_c), Convert.ToString(n_cantilever), Convert.ToString(Result) }, "");
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double f_paver, double h_c, double n_cantilever, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, f_paver = {8}, h_c = {9}, n_cantilever = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingMomentBetweenStiffeners", Convert.ToString(TimesFactor), Convert.ToString(f_paver), Convert.ToString(h_c), Convert.ToString(n_cantilever), Convert.ToString(Result) }, "");
        }

        public static bool Condition(bool IsMajorAxis)
        {
            // Pure pass-through; the method exists to put the branch decision in the log.
            bool Result = IsMajorAxis;

            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, Result);
            }

            return Result;
        }

        public static double CalcTrue(double f_paver, double b_c, double n_cantilever)
        {
            // Example: f_paver = 2, b_c = 300, n_cantilever = 50 gives 2 · (90000 − 10000) / 8 =
            // 20000. The result is zero when n_cantilever = b_c / 2 and negative beyond that, and
            // nothing clamps it.
            double Result = f_paver*(Math.Pow(b_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1, f_paver, b_c, n_cantilever, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double f_paver, double b_c, double n_cantilever)
        {
            // TimesFactor multiplies f_paver before the bracket; since all operations are products
            // and a final division, the value equals TimesFactor times the unscaled result.
            double Result = TimesFactor*f_paver*(Math.Pow(b_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, f_paver, b_c, n_cantilever, Result);
            }

            return Result;
        }

        public static double CalcFalse(double f_paver, double h_c, double n_cantilever)
        {
            // Same formula with h_c in place of b_c; h_c = 300 reproduces the 20000 example above.
            double Result = f_paver*(Math.Pow(h_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1, f_paver, h_c, n_cantilever, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double f_paver, double h_c, double n_cantilever)
        {
            // Scaled h_c form; the log records the actual factor.
            double Result = TimesFactor*f_paver*(Math.Pow(h_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, f_paver, h_c, n_cantilever, Result);
            }

            return Result;
        }
    }
}
