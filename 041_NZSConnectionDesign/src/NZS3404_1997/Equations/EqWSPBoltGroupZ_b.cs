using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equations for the k15 factor of a bolt group
    /// </summary>
    public class EqWSPBoltGroupZ_b : EqEquation
    {
        /// <summary>
        /// This follows the same layout as the other condition loggers: tokens at {0} to {5}, the
        /// symbol at {6} and the boolean result at {8}.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(138),
                    IsSingleLineOfBolts.ToString(),
                    Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium);
        }

        /// <summary>
        /// Symbol names and substituted numbers must stay in the same order, so the template halves
        /// and the array change together. Without a factor, every index from {7} on drops by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double n_p, double e, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/(1 + (6*{9}/({10}*({8} + 1))){1}2{1}){1}0.5{1}) = "
                    + "{7} * ({11}/(1 + (6*{12}/({13}*({11} + 1))){1}2{1}){1}0.5{1}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(366),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(76),
                        NomenclatureMembers.DisplayName(296),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.1",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/(1 + (6*{8}/({9}*({7} + 1))){1}2{1}){1}0.5{1} = "
                    + "{10}/(1 + (6*{11}/({12}*({10} + 1))){1}2{1}){1}0.5{1} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(366),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(76),
                        NomenclatureMembers.DisplayName(296),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// s_pg is printed as unitless because it is a ratio, while e and s_g2 carry distance
        /// units.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,
            double n_p, double e, double s_g2, double s_pg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2*{8}/(((1 + 2*{9}/{10}/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1}"
                    + " + (2*{9}/({10}*{11})/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1}){1}0.5{1})) = "
                    + "{7} * (2*{12}/(((1 + 2*{13}/{14}/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1}"
                    + " + (2*{13}/({14}*{15})/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1}){1}0.5{1})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(366),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(76),
                        NomenclatureMembers.DisplayName(294),
                        NomenclatureMembers.DisplayName(297),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_pg.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2*{7}/(((1 + 2*{8}/{9}/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1}"
                    + " + (2*{8}/({9}*{10})/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1}){1}0.5{1}) = "
                    + "2*{11}/(((1 + 2*{12}/{13}/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1}"
                    + " + (2*{12}/({13}*{14})/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1}){1}0.5{1}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(366),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(76),
                        NomenclatureMembers.DisplayName(294),
                        NomenclatureMembers.DisplayName(297),
                        n_p.ToSmartString(DataType.Unitless),
                        e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_pg.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI Sec. 10.3.1: The factor, k15 for asymmetric bolt group, specifically in either the positive or
        /// negative direction
        /// </summary>
        /// <param name="IsSingleLineOfBolts">Boundary condition</param>
        /// <remarks>
        /// Requirements:
        /// - none
        /// </remarks>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The input is passed through unchanged; the method only records the check in the
            // report.
            bool Result = IsSingleLineOfBolts;

            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        public static double CalcTrue(double n_p, double e, double s_p)
        {
            // k = n/√(1 + (6e/(p(n + 1)))²). Example: n_p = 4, e = 100 and s_p = 70 give 600/350 =
            // 1.714 and √(1 + 2.939) = 1.985, so k ≈ 2.02. With e = 0 the result is n_p, and it
            // falls toward 0 as e grows. For positive n_p it never exceeds n_p. An s_p of zero
            // with e > 0 gives 0, not an exception.
            double Result = n_p / Math.Pow(1 + Math.Pow(6 * e / (s_p * (n_p + 1)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcTrueToLog(1, n_p, e, s_p, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double n_p, double e, double s_p)
        {
            // This is the same expression scaled by TimesFactor. Keep it in step with the
            // unfactored overload and the log template.
            double Result = TimesFactor * n_p / Math.Pow(1 + Math.Pow(6 * e / (s_p * (n_p + 1)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, n_p, e, s_p, Result);

            return Result;
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.1: k15 factor (Symbols are with respect to the applied directional component of force)
        /// </summary>
        /// <param name="n_p">Bolt number in the specified direction</param>
        /// <param name="e">Distance from the applied force to the centroid of the bolt group</param>
        /// <param name="s_g2">Gauge in the perpendicular direction</param>
        /// <param name="s_pg">Ratio of the pitch to gauge of bolt group (s_p,pg)</param>
        /// <remarks>
        /// Requirements:
        /// - n_p &gt; 0, number of bolts cannot be negative
        /// - e &gt;= 0, eccentricity cannot be negative
        /// - s_g2 &gt;= 0, gauge cannot be negative
        /// - 1 &lt;s_pg &lt;= 10, pitch to gauge ratio must be in the given range
        /// </remarks>
        public static double CalcFalse(double n_p, double e, double s_g2, double s_pg)
        {
            // k = 2n/√((1 + 2e/g/D)² + (2e/(g·s)/D)²), with D = 1 + (n + 1)/(3(n − 1))·(1/s)². D
            // is written out twice and both copies must match. Example: n_p = 3, e = 100, s_g2 =
            // 100 and s_pg = 1.5 give D = 1.296 and terms 2.543² + 1.029², whose root is 2.743, so
            // k ≈ 2.19. With e = 0 the result is 2·n_p. With n_p = 1 the term 3(n − 1) is zero, so
            // D becomes infinite and the result is 2 whatever e is.
            double Result = 2 * n_p / Math.Pow(Math.Pow(1.0 + 2.0 * e / s_g2 / (1.0 + (n_p + 1) / (3.0 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2) + Math.Pow(2.0 * e / (s_g2 * s_pg) / (1.0 + (n_p + 1) / (3.0 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcFalseToLog(1, n_p, e, s_g2, s_pg, Result);

            return Result;
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.1: k15 factor (Symbols are with respect to the applied directional component of force)
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the k15 factor by</param>
        /// <param name="n_p">Bolt number in the specified direction</param>
        /// <param name="e">Distance from the applied force to the centroid of the bolt group</param>
        /// <param name="s_g2">Gauge in the perpendicular direction</param>
        /// <param name="s_pg">Ratio of the pitch to gauge of bolt group (s_p,pg)</param>
        /// <remarks>
        /// Requirements:
        /// - n_p &gt; 0, number of bolts cannot be negative
        /// - e &gt;= 0, eccentricity cannot be negative
        /// - s_g2 &gt;= 0, gauge cannot be negative
        /// - 1 &lt;s_pg &lt;= 10, pitch to gauge ratio must be in the given range
        /// </remarks>
        public static double CalcFalse(double TimesFactor, double n_p, double e, double s_g2, double s_pg)
        {
            // This is the same as the unfactored overload, scaled by TimesFactor. The two
            // expressions and the log template must change together.
            double Result = TimesFactor * 2 * n_p / Math.Pow(Math.Pow(1.0 + 2.0 * e / s_g2 / (1.0 + (n_p + 1) / (3.0 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2) + Math.Pow(2.0 * e / (s_g2 * s_pg) / (1.0 + (n_p + 1) / (3.0 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_p, e, s_g2, s_pg, Result);

            return Result;
        }
    }
}
