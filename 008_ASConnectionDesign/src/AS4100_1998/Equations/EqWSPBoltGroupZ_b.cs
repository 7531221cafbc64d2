/*
 * Computes a unitless bolt group factor for an eccentric load e, with one formula for a single
 * bolt line and another for two lines. Condition passes its flag through unchanged, and the caller
 * uses it to choose CalcTrue or CalcFalse. Each calculation has a TimesFactor overload that scales
 * the result. The value is computed first and logged afterwards, at Low priority, only when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroupZ_b : EqEquation //DG3 Sec. 10.3.1
    {
        #region Condition
        /// <summary>
        /// Returns the given flag unchanged. It logs only as a side effect.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result)
                },
                string.Empty,
                EQuationPriority.Low
            );
        }

        #endregion

        #region Calc True

        /// <summary>
        /// Returns n_p / √(1 + (6e/(s_p(n_p + 1)))²). Example: n_p = 4, e = 100, s_p = 70 gives
        /// 600/350 = 1.714, squared 2.939, so 4/√3.939 ≈ 2.016. e is squared, so its sign has no
        /// effect. With e = 0 the result is n_p.
        /// </summary>
        public static double CalcTrue(double n_p, double e, double s_p)
        {
            double result = n_p / Math.Pow(1 + Math.Pow(6 * e / (s_p * (n_p + 1)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcTrueToLog(1, n_p, e, s_p, result);
            return result;
        }

        /// <summary>
        /// Same expression multiplied by TimesFactor. The logger receives the actual factor rather
        /// than 1.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double n_p, double e, double s_p)
        {
            double result = TimesFactor * n_p / Math.Pow(1 + Math.Pow(6 * e / (s_p * (n_p + 1)), 2), 0.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, n_p, e, s_p, result);
            return result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double n_p, double e, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as unitless here, unlike the area results of the other
                // equations, because this value is a factor.
                AddEquationToLog("{6} = {7} * ({8}/(1 + (6*{9}/({10}*({8} + 1))){1}2{1}){1}0.5{1}) = {7} * ({11}/(1 + (6*{12}/({13}*({11} + 1))){1}2{1}){1}0.5{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(673),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(165),
                        Nomenclature.DisplayName(547),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "DG3 Sec. 10.3.1",
                    EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}/(1 + (6*{8}/({9}*({7} + 1))){1}2{1}){1}0.5{1} = {10}/(1 + (6*{11}/({12}*({10} + 1))){1}2{1}){1}0.5{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(673),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(165),
                        Nomenclature.DisplayName(547),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "DG3 Sec. 10.3.1",
                    EQuationPriority.Low
                );
            }
        }

        #endregion

        #region Calc False
        /// <summary>
        /// Uses D = 1 + (n_p + 1)/(3(n_p − 1))·(1/s_pg)², then returns 2n_p / √((1 + 2e/s_g2/D)² +
        /// (2e/(s_g2·s_pg)/D)²). Example: n_p = 4, e = 100, s_g2 = 70, s_pg = 1 gives D ≈ 1.556 and
        /// both ratios ≈ 1.837, so 8/√(8.047 + 3.374) ≈ 2.367.
        /// </summary>
        public static double CalcFalse(double n_p, double e, double s_g2, double s_pg)
        {
            // D is written out twice inline. Any change must be made to both copies here and to
            // both in the factored overload. With n_p = 1, (n_p + 1)/0 becomes +∞, both eccentric
            // terms vanish, and the result is 2.
            double result = 2 * n_p / Math.Pow(Math.Pow(1 + 2 * e / s_g2 / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2) + Math.Pow(2 * e / (s_g2 * s_pg) / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);
            if (IsLogginActive())
                WriteCalcFalseToLog(1, n_p, e, s_g2, s_pg, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double n_p, double e, double s_g2, double s_pg)
        {
            double result = TimesFactor * 2 * n_p / Math.Pow(Math.Pow(1 + 2 * e / s_g2 / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2) + Math.Pow(2 * e / (s_g2 * s_pg) / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_p, e, s_g2, s_pg, result);
            return result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double n_p, double e, double s_g2, double s_pg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // s_pg is logged as unitless while s_g2 is logged as a length, so the displayed
                // units follow the roles the formula gives them.
                AddEquationToLog("{6} = {7} * (2*{8}/(((1 + 2*{9}/{10}/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1} + (2*{9}/({10}*{11})/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1}){1}0.5{1})) = {7} * (2*{12}/(((1 + 2*{13}/{14}/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1} + (2*{13}/({14}*{15})/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1}){1}0.5{1})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(673),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(165),
                        Nomenclature.DisplayName(541),
                        Nomenclature.DisplayName(551),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_pg.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "DG3 Sec. 10.3.2",
                    EQuationPriority.Low
                );
            }
            else
            {
                // {7}–{10} hold the symbol names and {11}–{14} the numbers. Each one repeats
                // inside D, so a single argument fills several spots.
                AddEquationToLog("{6} = 2*{7}/(((1 + 2*{8}/{9}/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1} + (2*{8}/({9}*{10})/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1}){1}0.5{1}) = 2*{11}/(((1 + 2*{12}/{13}/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1} + (2*{12}/({13}*{14})/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1}){1}0.5{1}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(673),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(165),
                        Nomenclature.DisplayName(541),
                        Nomenclature.DisplayName(551),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_pg.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "DG3 Sec. 10.3.2",
                    EQuationPriority.Low
                );
            }
        }

        #endregion
    }
}
