/*
 * Turns the right-side distance for shear breakout into the value used in the projected area: the
 * measured distance if it is below 1.5*c_1, otherwise 1.5*c_1. Condition does the comparison. The
 * CalcTrue and CalcFalse pairs return the measured or the capped distance, each with or without a
 * TimesFactor. The class keeps no state, so the caller decides which Calc to run from the
 * Condition result. Log entries are written only while IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear breakout right distance used in the projected area and the distance it resolves to: the measured
    /// distance where it is less than 1.5 times the edge distance in the direction of the shear, c_1, else 1.5 times that value. The rule
    /// of EqAnchorSingleTopEdgeDistance.
    /// </summary>
    public class EqAnchorSingleShearBreakoutRightEdgeDistance : EqEquation
    {
        /// <summary>
        /// The printed limit is the bare 1.5*c_1, without the MathEx.ZERO offset that Condition
        /// subtracts.
        /// </summary>
        private static void WriteConditionToLog(double c_2Right, double c_1, bool Result)
        {
            // Entries from index 6 on fill {6} to {10} in order: the two names, the two formatted
            // distances, then the boolean result as text.
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                            ["~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            "c_2Right",
                            "c_1",
                            c_2Right.ToSmartString(DataType.DimensionGeneral),
                            c_1.ToSmartString(DataType.DimensionGeneral),
                            Result.ToString()]);
        }

        /// <summary>
        /// Logs the measured-distance branch. When MustApplyTimesFactor accepts the factor, the
        /// template with the factor and brackets is used; otherwise the shorter one is.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Right, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                ["~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                "c_2Right",
                                TimesFactor.ToSmartString(),
                                "c_2Right",
                                c_2Right.ToSmartString(DataType.DimensionGeneral),
                                Result.ToSmartString(DataType.DimensionGeneral)], "");
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", ["~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                "c_2Right",
                                "c_2Right",
                                c_2Right.ToSmartString(DataType.DimensionGeneral),
                                Result.ToSmartString(DataType.DimensionGeneral)], "");
        }
        /// <summary>
        /// Logs the capped branch with the fixed 1.5 multiplier written into both templates, so a
        /// change to that multiplier in CalcFalse must be made here as well.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        "c_2Right",
                        TimesFactor.ToSmartString(),
                        "c_1",
                        c_1.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.DimensionGeneral)], "");
            else
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        "c_2Right",
                        "c_1",
                        c_1.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.DimensionGeneral)], "");
        }

        /// <summary>
        /// Shear breakout right distance
        /// 
        /// </summary>
        /// <param name="c_2Right">The measured distance.</param>
        /// <param name="c_1">The edge distance in the direction of the shear, c_1.</param>
        public static bool Condition(double c_2Right, double c_1)
        {
            // Example: c_1 = 80 gives a limit of 120. c_2Right = 90 gives true and c_2Right = 150
            // gives false. c_2Right = 120 also gives false whenever MathEx.ZERO is not negative,
            // and at that boundary both branches yield 120.
            bool Result = c_2Right < 1.5 * c_1 - MathEx.ZERO;

            //Results
            if (IsLogginActive())
                WriteConditionToLog(c_2Right, c_1, Result);

            return Result;
        }
        /// <summary>
        /// Returns its input unchanged; the value is only the right one after Condition has
        /// returned true for the same c_2Right.
        /// </summary>
        public static double CalcTrue(double c_2Right)
        {
            var Result = c_2Right;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_2Right, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c_2Right)
        {
            // Example: TimesFactor = 0.5 and c_2Right = 90 give 45; neither input is
            // range-checked.
            var Result = TimesFactor * c_2Right;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_2Right, Result);

            return Result;
        }
        public static double CalcFalse(double c_1)
        {
            // Example: c_1 = 80 gives 120, the cap used whenever Condition returned false.
            var Result = 1.5 * c_1;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(1, (c_1), Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Evaluated left to right as (TimesFactor * 1.5) * c_1, so TimesFactor = 0.5 with c_1
            // = 80 gives 60.
            var Result = TimesFactor * 1.5 * c_1;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, (c_1), Result);

            return Result;
        }
    }
}
