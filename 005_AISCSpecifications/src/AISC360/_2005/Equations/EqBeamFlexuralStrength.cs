/*
 * Computes a flexural strength as a two-case rule. Condition compares F_u * A_fn against Y_t * F_y
 * * A_fg. The caller then uses CalcTrue (PhiOmega * F_u * A_fn * S_x / A_fg) when the first side
 * is smaller, or CalcFalse (PhiOmega * F_y * Z_x) otherwise, each optionally scaled by a
 * multiplier. Y_t shares its nomenclature entry with the result of EqBeamFlexuralFactor, and
 * PhiOmega shares its entry with the other strength equations. Every method computes before
 * logging, and the log entries carry High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamFlexuralStrength : EqEquation
    {
        #region Log

        /// <summary>
        /// Logs both sides with symbols, then with the formatted stress, area and unitless values,
        /// then the Boolean outcome as text.
        /// </summary>
        private static void WriteConditionToLog(double F_u, double A_fn, double Y_t, double F_y, double A_fg, bool Result)
        {
            AddEquationToLog(
                "{6}*{7}<{8}*{9}*{10}{3} ® {3}{11}*{12}<{13}*{14}*{15}{3} ® {3}{5}{16}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(239),
                    EquationNomenclatureAISC360.DisplayName(16),
                    EquationNomenclatureAISC360.DisplayName(807),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(15),
                    F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_fn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Y_t.ToSmartString(DataType.Unitless),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_fg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToString()
                },
                "",
                EQuationPriority.High);
        }

        /// <summary>
        /// The factored template wraps the base expression in parentheses after the multiplier. The
        /// plain template omits TimesFactor, so the indices from {7} onward shift down by one. The
        /// result is formatted as a moment because stress times area times section modulus over
        /// area reduces to force times length.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double F_u, double A_fn, double S_x, double A_fg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}/{12}) = {7} * ({13}*{14}*{15}*{16}/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        EquationNomenclatureAISC360.DisplayName(568),
                        EquationNomenclatureAISC360.DisplayName(239),
                        EquationNomenclatureAISC360.DisplayName(16),
                        EquationNomenclatureAISC360.DisplayName(674),
                        EquationNomenclatureAISC360.DisplayName(15),
                        PhiOmega.ToSmartString(DataType.Unitless),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_fn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        A_fg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "Eq. F13-1",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10}/{11} = {12}*{13}*{14}*{15}/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576),
                        EquationNomenclatureAISC360.DisplayName(568),
                        EquationNomenclatureAISC360.DisplayName(239),
                        EquationNomenclatureAISC360.DisplayName(16),
                        EquationNomenclatureAISC360.DisplayName(674),
                        EquationNomenclatureAISC360.DisplayName(15),
                        PhiOmega.ToSmartString(DataType.Unitless),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_fn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        A_fg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "Eq. F13-1",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Uses the same two-template pattern for PhiOmega * F_y * Z_x. Stress times section
        /// modulus is formatted as a moment.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double F_y, double Z_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        EquationNomenclatureAISC360.DisplayName(568),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(822),
                        PhiOmega.ToSmartString(DataType.Unitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Z_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "Sec. F13.1",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576),
                        EquationNomenclatureAISC360.DisplayName(568),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(822),
                        PhiOmega.ToSmartString(DataType.Unitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Z_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "Sec. F13.1",
                    EQuationPriority.High);
            }
        }

        #endregion

        public static bool Condition(double F_u, double A_fn, double Y_t, double F_y, double A_fg)
        {
            // Subtracting MathEx.ZERO makes the strict test tighter by that tolerance, so sides
            // that are equal within rounding give false and select CalcFalse. Example: F_u = 65
            // and A_fn = 5 give 325; Y_t = 1.0, F_y = 50 and A_fg = 8 give 400; 325 < 400 is true.
            // Any NaN input gives false.
            var result = F_u * A_fn < Y_t * F_y * A_fg - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(F_u, A_fn, Y_t, F_y, A_fg, result);
            }
            return result;
        }

        /// <summary>
        /// Example: PhiOmega = 0.9, F_u = 65, A_fn = 5, S_x = 100 and A_fg = 8 give 0.9 * 325 * 100
        /// / 8 = 3656.25. A_fg = 0 gives infinity or NaN rather than an exception, because the
        /// arithmetic is in double.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double F_u, double A_fn, double S_x, double A_fg)
        {
            var result = PhiOmega * F_u * A_fn * S_x / A_fg;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, PhiOmega, F_u, A_fn, S_x, A_fg, result);
            }
            return result;
        }

        public static double CalcTrue(double TimesFactor, double PhiOmega, double F_u, double A_fn, double S_x, double A_fg)
        {
            // The multiplier is applied first in a left-to-right product, so the result equals
            // TimesFactor times the unscaled CalcTrue value, up to rounding. With factor 0.5, the
            // example inputs give 1828.125.
            var result = TimesFactor * PhiOmega * F_u * A_fn * S_x / A_fg;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, PhiOmega, F_u, A_fn, S_x, A_fg, result);
            }
            return result;
        }

        /// <summary>
        /// Example: PhiOmega = 0.9, F_y = 50 and Z_x = 120 give 5400.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double F_y, double Z_x)
        {
            var result = PhiOmega * F_y * Z_x;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, PhiOmega, F_y, Z_x, result);
            }
            return result;
        }

        public static double CalcFalse(double TimesFactor, double PhiOmega, double F_y, double Z_x)
        {
            // With a factor of 0.5, the same inputs give 2700.
            var result = TimesFactor * PhiOmega * F_y * Z_x;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, PhiOmega, F_y, Z_x, result);
            }
            return result;
        }
    }
}
