using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equations for the size effect factor of a bolt group whose bolts lie in a single line
    /// </summary>
    public class EqWSPBoltGroupZ_eh : EqEquation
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
        /// The factored branch shows the multiplier; otherwise only "= 1" is recorded.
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
                        NomenclatureMembers.DisplayName(375),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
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
                        NomenclatureMembers.DisplayName(375)
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// I_bp is printed with moment-of-inertia units and the result as unitless. Symbols and
        /// numbers must stay in the same order in the template and the array. Without a factor,
        /// every index from {7} on drops by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double I_bp, double e, double n_p, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9}*({10} - 1)*{11}*{10})) = {7} * ({12}/({13}*({14} - 1)*{15}*{14})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(375),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureMembers.DisplayName(129),
                        NomenclatureMembers.DisplayName(76),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(296),
                        I_bp.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({8}*({9} - 1)*{10}*{9}) = {11}/({12}*({13} - 1)*{14}*{13}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(375),
                        NomenclatureMembers.DisplayName(129),
                        NomenclatureMembers.DisplayName(76),
                        NomenclatureMembers.DisplayName(219),
                        NomenclatureMembers.DisplayName(296),
                        I_bp.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "ASI DG3 Sec. 10.3.2",
                    EQuationPriority.Medium);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.2: Requirement to apply size effect factor if the bolts are lying in a single line
        /// </summary>
        /// <param name="IsSingleLineOfBolts">Check to see if the bolts are in a single row</param>
        /// <remarks>
        /// Requirements:
        /// none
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
        
        public static double CalcTrue()
        {
            // The result is a neutral 1, so multiplying by it leaves a value unchanged. It is
            // logged with the neutral factor 1.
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
        /// ASI DG3 Sec. 10.3.2: Size effect factor for fully-tensioned high-strength bolt connection in single line analysis
        /// </summary>
        /// <param name="I_bp">That area second moment about the y axis theta = 0, without the inclusion of k15*</param>
        /// <param name="e">Distance from the applied force to the centroid of the bolt group</param>
        /// <param name="n_p">Bolt number in the specified direction</param>
        /// <param name="s_p">Pitch distance in the specified direction</param>
        /// <remarks>
        /// Requirements:
        /// - I_bp &gt; 0, Area second moment can not be zero or negative
        /// - e &gt;= 0, eccentricity can not be negative
        /// - n_p &gt; 0, bolt number cannot be non-positive
        /// - s_p &gt; 0, pitch cannot be negative
        /// </remarks>
        public static double CalcFalse(double I_bp, double e, double n_p, double s_p)
        {
            // Result = I_bp/(e·(n_p − 1)·s_p·n_p). Example: I_bp = 34,600, e = 100, n_p = 3 and
            // s_p = 70 give 34,600/42,000 ≈ 0.82. An e of zero or an n_p of 1 makes the
            // denominator zero, which gives infinity for positive I_bp rather than an exception.
            // The result grows without bound as e approaches zero.
            double Result = I_bp / (e * (n_p - 1) * s_p * n_p);

            if (IsLogginActive())
                WriteCalcFalseToLog(1, I_bp, e, n_p, s_p, Result);

            return Result;
        }

        /// <inheritdoc />
        /// <summary>
        /// ASI DG3 Sec. 10.3.2: Size effect factor for fully-tensioned high-strength bolt connection in single line analysis
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the size effect factor with</param>
        /// <param name="I_bp">That area second moment about the y axis theta = 0, without the inclusion of k15*</param>
        /// <param name="e">Distance from the applied force to the centroid of the bolt group</param>
        /// <param name="n_p">Bolt number in the specified direction</param>
        /// <param name="s_p">Pitch distance in the specified direction</param>
        /// <remarks>
        /// Requirements:
        /// - I_bp &gt; 0, Area second moment can not be zero or negative
        /// - e &gt;= 0, eccentricity can not be negative
        /// - n_p &gt; 0, bolt number cannot be non-positive
        /// - s_p &gt; 0, pitch cannot be negative
        /// </remarks>
        public static double CalcFalse(double TimesFactor, double I_bp, double e, double n_p, double s_p)
        {
            // This is the same expression scaled by TimesFactor. The two overloads and the log
            // template must change together.
            double Result = TimesFactor * I_bp / (e * (n_p - 1) * s_p * n_p);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, I_bp, e, n_p, s_p, Result);

            return Result;
        }
    }
}
