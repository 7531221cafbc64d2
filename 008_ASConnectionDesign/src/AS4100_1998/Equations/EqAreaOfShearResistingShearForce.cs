/*
 * Gives the web shear area of a column from its depth and web thickness, choosing between two
 * forms by a single flag. Condition returns the BuiltUp flag unchanged. When it is true the caller
 * uses CalcTrue, which takes the clear depth between the top and bottom flanges; when it is false
 * the caller uses CalcFalse, which takes the full depth. Each Calc has an overload whose
 * TimesFactor scales the whole product, while the plain overloads pass 1 to the log writers.
 * Logging happens only while IsLogginActive is true and never alters the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqAreaOfShearResistingShearForce : EqEquation
    {
        /// <summary>
        /// Both printed values are the same flag, since Condition returns its input as the result.
        /// </summary>
        private static void WriteConditionToLog(bool BuiltUp, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "BuildUp",
                    BuiltUp.ToString(),
                    Convert.ToString(Result)
                },
                "", EQuationPriority.High);
        }
        /// <summary>
        /// The two templates differ only in whether the factor and its extra brackets appear. Slots
        /// {0} to {5} take the EquationStyles markers, so the labels start at {6} and the formatted
        /// values follow them in template order.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d_c, double t_fctop, double t_fcbot, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10})*{11}) = {7} * (({12} - {13} - {14})*{15}) = {5}{16}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "AreaOfShearResistingShearForce",
                        TimesFactor.ToSmartString(),
                        "Colum_d",
                        "Colum_tf_top",
                        "Colum_tf_bot",
                        "Colum_tw",
                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_fctop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_fcbot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                "ASI DG11 p. 29", EQuationPriority.High);
            }
            else// (!MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = ({7} - {8} - {9})*{10} = ({11} - {12} - {13})*{14} = {5}{15}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "AreaOfShearResistingShearForce",
                        "Colum_d",
                        "Colum_tf_top",
                        "Colum_tf_bot",
                        "Colum_tw",
                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_fctop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_fcbot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                "ASI DG11 p. 29", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Logs the full-depth form; the labels and values must stay in the same order as the
        /// placeholders, or the printed formula pairs names with the wrong numbers.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d_c, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "AreaOfShearResistingShearForce",
                        TimesFactor.ToSmartString(),
                        "Colum_d",
                        "Colum_tw",
                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "ASI DG11 p. 29", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "AreaOfShearResistingShearForce",
                        "Colum_d",
                        "Colum_tw",
                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "ASI DG11 p. 29", EQuationPriority.High);
            }
        }

        /// <summary>
        /// No test is made here. The flag passes through unchanged, and the only added effect is
        /// the log entry made before the caller picks CalcTrue or CalcFalse.
        /// </summary>
        public static bool Condition(bool BuiltUp)
        {
            var returnValue = BuiltUp;

            if (IsLogginActive()) WriteConditionToLog(BuiltUp, returnValue);

            return returnValue;
        }

        public static double CalcTrue(double d_c, double t_fctop, double t_fcbot, double t_wc)
        {
            // Example: d_c = 300, t_fctop = 15, t_fcbot = 15 and t_wc = 10 give (300 - 15 - 15) *
            // 10 = 2700. The subtraction is not clamped, so flange thicknesses summing above d_c
            // give a negative area.
            var result = (d_c - t_fctop - t_fcbot) * t_wc;

            if (IsLogginActive()) WriteCalcTrueToLog(1, d_c, t_fctop, t_fcbot, t_wc, result);

            return result;
        }

        public static double CalcTrue(double TimesFactor, double d_c, double t_fctop, double t_fcbot, double t_wc)
        {
            // The factor scales the whole area; with TimesFactor = 0.9 the inputs above give 0.9 *
            // 270 * 10 = 2430.
            var result = TimesFactor * (d_c - t_fctop - t_fcbot) * t_wc;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, d_c, t_fctop, t_fcbot, t_wc, result);

            return result;
        }

        public static double CalcFalse(double d_c, double t_wc)
        {
            // Example: d_c = 300 and t_wc = 10 give 3000. This exceeds the CalcTrue value for the
            // same column by the two flange thicknesses times t_wc (30 * 10 = 300).
            var result = d_c * t_wc;

            if (IsLogginActive()) WriteCalcFalseToLog(1, d_c, t_wc, result);

            return result;
        }

        public static double CalcFalse(double TimesFactor, double d_c, double t_wc)
        {
            // TimesFactor = 0.9 with the same inputs gives 2700.
            var result = TimesFactor * d_c * t_wc;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, d_c, t_wc, result);

            return result;
        }
    }
}
