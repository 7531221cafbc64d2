/*
 * Computes two block-shear areas for one bolted plate and can log each step. Condition returns its
 * bool argument unchanged. The caller uses that flag to pick CalcTrue or CalcFalse. Each
 * calculation has a plain overload and an overload with a multiplier (TimesFactor). Every public
 * method computes its value first and writes to the equation log only when IsLogginActive()
 * returns true, so the return value is the same whether or not logging is on. The logged result is
 * formatted as an area and the inputs as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBlockShearAnt : EqEquation //DG3 Sec. 10.4
    {
        #region Condition
        /// <summary>
        /// Returns the flag exactly as given. When logging is active it also records the flag and
        /// the result with High priority and an empty reference string.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // In every argument array here, the first six entries are the same fixed tokens, so
            // they fill placeholders {0}–{5}. The equation's own names and values therefore start
            // at {6}. Adding or removing an entry shifts every placeholder after it.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result)
                },
                string.Empty,
                EQuationPriority.High
            );
        }

        #endregion

        #region Calc True

        /// <summary>
        /// Deducts half a hole diameter from a_e7 and multiplies by thickness. Example: a_e7 = 40,
        /// d_h = 22, t_i = 10 gives (40 − 11) × 10 = 290. Nothing clamps the result, so an a_e7
        /// below 0.5·d_h gives a negative area.
        /// </summary>
        public static double CalcTrue(double a_e7, double d_h, double t_i)
        {
            double result = (a_e7 - 0.5 * d_h) * t_i;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, a_e7, d_h, t_i, result);
            return result;
        }

        /// <summary>
        /// The multiplier scales the whole product. The plain overload gives the same value as this
        /// one called with 1, and it also passes 1 to the logger.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_e7, double d_h, double t_i)
        {
            double result = TimesFactor * (a_e7 - 0.5 * d_h) * t_i;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, a_e7, d_h, t_i, result);
            return result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double a_e7, double d_h, double t_i, double Result)
        {
            // The returned result already includes the factor. This test only decides whether the
            // factor appears in the logged expression.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice so the factor is shown in both the symbolic half and the
                // numeric half of the logged expression.
                AddEquationToLog("{6} = {7} * (({8} - 0.5*{9})*{10}) = {7} * (({11} - 0.5*{12})*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(37),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(17),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(584),
                        a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.4",
                    EQuationPriority.High
                );
            }
            else
            {
                // With no factor shown, each later index is one lower than in the factored
                // template. An edit to one template therefore needs renumbering in the other.
                AddEquationToLog("{6} = ({7} - 0.5*{8})*{9} = ({10} - 0.5*{11})*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(37),
                        Nomenclature.DisplayName(17),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(584),
                        a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.4",
                    EQuationPriority.High
                );
            }
        }

        #endregion

        #region Calc False
        /// <summary>
        /// Deducts one and a half hole diameters from the combined length s_g2 + a_e7. Example:
        /// s_g2 = 70, a_e7 = 40, d_h = 22, t_i = 10 gives (110 − 33) × 10 = 770. As in CalcTrue, a
        /// small length can produce a negative result.
        /// </summary>
        public static double CalcFalse(double s_g2, double a_e7, double d_h, double t_i)
        {
            double result = (s_g2 + a_e7 - 1.5 * d_h) * t_i;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, s_g2, a_e7, d_h, t_i, result);
            return result;
        }

        /// <summary>
        /// Same formula scaled by TimesFactor. Both CalcFalse overloads must keep the identical
        /// expression.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double s_g2, double a_e7, double d_h, double t_i)
        {
            double result = TimesFactor * (s_g2 + a_e7 - 1.5 * d_h) * t_i;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, s_g2, a_e7, d_h, t_i, result);
            return result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double s_g2, double a_e7, double d_h, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + {9} - 1.5*{10})*{11}) = {7} * (({12} + {13} - 1.5*{14})*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(37),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(541),
                        Nomenclature.DisplayName(17),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(584),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.4",
                    EQuationPriority.High
                );
            }
            else
            {
                // The argument list adds the s_g2 name and value ahead of the CalcTrue names. This
                // is why the indices here run to {15}.
                AddEquationToLog("{6} = ({7} + {8} - 1.5*{9})*{10} = ({11} + {12} - 1.5*{13})*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(37),
                        Nomenclature.DisplayName(541),
                        Nomenclature.DisplayName(17),
                        Nomenclature.DisplayName(138),
                        Nomenclature.DisplayName(584),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.4",
                    EQuationPriority.High
                );
            }
        }

        #endregion
    }
}
