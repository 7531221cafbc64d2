using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equations for the moment of inertia of a bolt group
    /// </summary>
    public class EqWSPBoltGroupI_bp : EqEquation
    {
        /// <summary>
        /// The first six array entries are formatting tokens addressed as {0} to {5} in every
        /// template of this class. Symbol names and values start at index 6, so any new entry must
        /// go after them.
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
        /// Only the branch taken when MustApplyTimesFactor accepts the factor shows it. The other
        /// branch records the bare value 1.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(129),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(129)
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The template shows the expression twice, first with symbol names and then with numbers,
        /// so both halves and the array order must change together. Without a factor the array has
        /// one entry fewer, and every index from {7} on shifts down by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double n_p, double s_p, double s_g2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}/6*(({8}{1}2{1} - 1) + 3*({10}/{9}){1}2{1})) = "
                    + "{7} * ({11}*{12}{1}2{1}/6*(({11}{1}2{1} - 1) + 3*({13}/{12}){1}2{1})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(129),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(296),
                        NomenclatureMembers.DisplayName(294),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}/6*(({7}{1}2{1} - 1) + 3*({9}/{8}){1}2{1}) = "
                    + "{10}*{11}{1}2{1}/6*(({10}{1}2{1} - 1) + 3*({12}/{11}){1}2{1}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(129),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(296),
                        NomenclatureMembers.DisplayName(294),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.1: Polar second moment of area of the bolt group, l₀ need not be taken as less than p/2 × (n² - 1)
        /// </summary>
        /// <param name="IsSingleLineOfBolts">Boundary condition</param>
        /// <remarks>
        /// Requirements:
        /// - none
        /// </remarks>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The result is the input unchanged; the method only records the check in the report.
            bool Result = IsSingleLineOfBolts;

            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        public static double CalcTrue()
        {
            // A fixed 1 is logged with the neutral factor 1, the same value the unfactored
            // CalcFalse overload passes.
            double Result = 1;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            // The result always equals TimesFactor.
            double Result = TimesFactor * 1;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.1: Polar second moment of area of the bolt group (l₀ need not be taken as less than p/2 × (n² - 1))
        /// </summary>
        /// <param name="n_p">Number of bolts in the specific direction</param>
        /// <param name="s_p">Pitch in the specific direction</param>
        /// <param name="s_g2">Gauge in the other direction</param>
        /// <remarks>
        /// Requirements:
        /// - n_p &gt; 0, number of bolts cannot be negative
        /// - s_p &gt;= 0, pitch cannot be negative
        /// - s_g2 &gt;= 0, gauge cannot be negative
        /// </remarks>
        public static double CalcFalse(double n_p, double s_p, double s_g2)
        {
            // I = n·p²/6·((n² − 1) + 3(g/p)²). Example: n_p = 3, s_p = 70 and s_g2 = 100 give
            // 3·4900/6 = 2450, times (8 + 3·2.041) = 14.12, so about 34,600. With n_p = 1 the
            // pitch cancels and the result is s_g2²/2. An s_p of zero gives NaN rather than an
            // exception, since double division never throws.
            double Result = n_p * Math.Pow(s_p, 2) / 6 * (Math.Pow(n_p, 2) - 1 + 3 * Math.Pow(s_g2 / s_p, 2));

            if (IsLogginActive())
                WriteCalcFalseToLog(1, n_p, s_p, s_g2, Result);

            return Result;
        }

        /// <summary>
        /// ASI DG3 Sec. 10.3.1: Polar second moment of area of the bolt group (l₀ need not be taken as less than p/2 × (n² - 1))
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the inertia value with</param>
        /// <param name="n_p">Number of bolts in the specific direction</param>
        /// <param name="s_p">Pitch in the specific direction</param>
        /// <param name="s_g2">Gauge in the other direction</param>
        /// <remarks>
        /// Requirements:
        /// - n_p &gt; 0, number of bolts cannot be negative
        /// - s_p &gt;= 0, pitch cannot be negative
        /// - s_g2 &gt;= 0, gauge cannot be negative
        /// </remarks>
        public static double CalcFalse(double TimesFactor, double n_p, double s_p, double s_g2)
        {
            // This is the same expression as the unfactored overload, scaled linearly by
            // TimesFactor. Keep both in step with the template in WriteCalcFalseToLog.
            double Result = TimesFactor * n_p * Math.Pow(s_p, 2) / 6 * (Math.Pow(n_p, 2) - 1 + 3 * Math.Pow(s_g2 / s_p, 2));

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_p, s_p, s_g2, Result);

            return Result;
        }
    }
}
