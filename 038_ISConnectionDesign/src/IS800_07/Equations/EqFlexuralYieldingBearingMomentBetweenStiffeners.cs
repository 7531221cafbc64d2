/*
 * Computes a moment as f_paver times (L squared minus 4 times a_proj squared) over 8, where L is
 * b_c when IsMajorAxis is true and h_c otherwise. Condition only returns and logs the axis flag;
 * the caller uses it to pick CalcTrue with b_c or CalcFalse with h_c. Each formula has a second
 * overload with a leading factor. Every public method computes first and writes a worked line to
 * the equation log only when logging is active, using three private writers that hold the display
 * templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ISConnectionDesign.IS800_07;
using ISConnectionDesign.IS800_07.Equations;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlexuralYieldingBearingMomentBetweenStiffeners : EqEquation
    {
        /// <summary>
        /// Logs the a_x symbol and the result text; since Condition passes its input straight
        /// through, the result shown is always the axis flag itself.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_x),
                            IsMajorAxis.ToString(),
                            Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium
                );
        }
        /// <summary>
        /// Labels the result M_plate and prints f_paver as a unit force, b_c and a_proj as
        /// distances, and the result as a unit moment. Each exponent 2 sits between two copies of
        /// entry 1, and the constants 4 and 8 are written literally to match CalcTrue.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_paver, double b_c, double a_proj, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.M_plate),
                            TimesFactor.ToSmartString(DataType.NUM),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.f_paver),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.b_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_proj),
                            f_paver.ToSmartString(DataType.UNIT_FORCE, "{2}[", "]{2}"),
                            b_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            a_proj.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.UNIT_MOMENT, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.M_plate),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.f_paver),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.b_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_proj),
                            f_paver.ToSmartString(DataType.UNIT_FORCE, "{2}[", "]{2}"),
                            b_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            a_proj.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.UNIT_MOMENT, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
        }
        /// <summary>
        /// Same layout as the b_c writer, with h_c as the squared dimension, matching CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_paver, double h_c, double a_proj, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.M_plate),
                            TimesFactor.ToSmartString(DataType.NUM),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.f_paver),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_proj),
                            f_paver.ToSmartString(DataType.UNIT_FORCE, "{2}[", "]{2}"),
                            h_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            a_proj.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.UNIT_MOMENT, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.M_plate),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.f_paver),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_proj),
                            f_paver.ToSmartString(DataType.UNIT_FORCE, "{2}[", "]{2}"),
                            h_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            a_proj.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.UNIT_MOMENT, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
        }
        public static bool Condition(bool IsMajorAxis)
        {
            // True selects the b_c formula and false selects the h_c formula.
            bool result = IsMajorAxis;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, result);
            }
            return result;
        }
        public static double CalcTrue(double f_paver, double b_c, double a_proj)
        {
            // Example: f_paver = 10, b_c = 300 and a_proj = 50 give 10 * (90000 - 10000) / 8 =
            // 100000. When 2*a_proj equals b_c the result is zero, and when it exceeds b_c the
            // result is negative, since nothing clamps the bracket.
            double result = f_paver * (Math.Pow(b_c, 2) - 4 * Math.Pow(a_proj, 2)) / 8;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, f_paver, b_c, a_proj, result);
            }
            return result;
        }
        public static double CalcTrue(double TimesFactor, double f_paver, double b_c, double a_proj)
        {
            // Evaluation runs left to right, factor times f_paver first, which gives the same
            // value as scaling the finished moment. Example: factor 1.5 with the numbers above
            // gives 150000.
            double result = TimesFactor * f_paver * (Math.Pow(b_c, 2) - 4 * Math.Pow(a_proj, 2)) / 8;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, f_paver, b_c, a_proj, result);
            }
            return result;
        }
        public static double CalcFalse(double f_paver, double h_c, double a_proj)
        {
            // Example: f_paver = 10, h_c = 200 and a_proj = 40 give 10 * (40000 - 6400) / 8 =
            // 42000.
            double result = f_paver * (Math.Pow(h_c, 2) - 4 * Math.Pow(a_proj, 2)) / 8;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, f_paver, h_c, a_proj, result);
            }
            return result;
        }
        public static double CalcFalse(double TimesFactor, double f_paver, double h_c, double a_proj)
        {
            // As in the factored CalcTrue, the factor scales the whole moment. The sign rule also
            // holds here: the result is zero or negative once 2*a_proj reaches h_c.
            double result = TimesFactor * f_paver * (Math.Pow(h_c, 2) - 4 * Math.Pow(a_proj, 2)) / 8;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, f_paver, h_c, a_proj, result);
            }
            return result;
        }
    }
}
