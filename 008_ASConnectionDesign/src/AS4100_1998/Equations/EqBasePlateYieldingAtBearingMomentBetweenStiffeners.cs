/*
 * Computes a plate moment as f_baver times (L squared minus four a_2 squared) over eight, where L
 * is b_c in the CalcTrue pair and d_c in the CalcFalse pair, with an optional times factor.
 * Condition returns IsMajorAxis unchanged and logs it, recording the branch the two pairs are
 * named for. Each method computes its value first. Then, only when logging is active, it passes
 * its inputs and result to a matching private writer, so the log shows the formula, the
 * substituted values and the returned number. No state is kept between calls.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBasePlateYieldingAtBearingMomentBetweenStiffeners : EqEquation
    {
        /// <summary>
        /// Logs the axis flag with the resulting outcome; the template shows the display name from
        /// slot 6 and the outcome from slot 8 of the array.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.IsMajorAxis), IsMajorAxis.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// MustApplyTimesFactor decides whether the factor and the parentheses around the
        /// expression appear in the log. The first six array slots are fixed marker tokens, and the
        /// names and values begin at index 6.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_baver, double b_c, double a_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_2), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.b_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), f_baver.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), b_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), a_2.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_2), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.b_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), f_baver.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), b_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), a_2.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog with d_c in place of b_c, both in the displayed symbol and in
        /// the substituted value.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_baver, double d_c, double a_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_2), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.d_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), f_baver.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), a_2.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_2), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.d_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), f_baver.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), a_2.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static bool Condition(bool IsMajorAxis)
        {
            // The result is the input itself, so the only effect besides returning it is the log
            // entry.
            bool Result = IsMajorAxis;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, Result);
            }
            return Result;
        }

        public static double CalcTrue(double f_baver, double b_c, double a_2)
        {
            double timesFactor = 1;
            // Example: f_baver = 2, b_c = 100, a_2 = 20 give 2 * (10000 - 1600) / 8 = 2100. The
            // result goes negative when b_c is less than 2 * a_2, and no clamping is applied.
            double Result = (f_baver * ((Math.Pow(b_c, 2) - 4 * (Math.Pow(a_2, 2))) / 8));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(timesFactor, f_baver, b_c, a_2, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double f_baver, double b_c, double a_2)
        {
            double timesFactor = TimesFactor;
            // The factor multiplies the completed moment; TimesFactor 0.5 with the numbers above
            // gives 1050.
            double Result = (TimesFactor * (f_baver * ((Math.Pow(b_c, 2) - 4 * (Math.Pow(a_2, 2))) / 8)));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(timesFactor, f_baver, b_c, a_2, Result);
            }
            return Result;
        }

        public static double CalcFalse(double f_baver, double d_c, double a_2)
        {
            double timesFactor = 1;
            // Same formula with d_c: f_baver = 2, d_c = 200, a_2 = 20 give 2 * (40000 - 1600) / 8
            // = 9600.
            double Result = (f_baver * ((Math.Pow(d_c, 2) - 4 * (Math.Pow(a_2, 2))) / 8));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(timesFactor, f_baver, d_c, a_2, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double f_baver, double d_c, double a_2)
        {
            double timesFactor = TimesFactor;
            // Scales the whole CalcFalse moment by TimesFactor and forwards the same factor to the
            // logger, so the chosen template matches the returned value.
            double Result = (TimesFactor * (f_baver * ((Math.Pow(d_c, 2) - 4 * (Math.Pow(a_2, 2))) / 8)));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(timesFactor, f_baver, d_c, a_2, Result);
            }
            return Result;
        }
    }
}
