/*
 * Picks the bearing length used in local web yielding and records each step in the equation log.
 * Each public method computes its value, writes a log entry only when logging is active, and
 * returns it, with no state held between calls. Condition only echoes the flag it receives, and
 * the choice between CalcTrue and CalcFalse is made outside these methods. TimesFactor multiplies
 * the final length, after the max in CalcTrue, not the inputs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Bearing length used in local web yielding. For a beam reaction (CalcTrue) the length is
    /// raised to at least k; otherwise (CalcFalse) the supplied length is kept. All log entries use
    /// EQuationPriority.Medium.
    /// </summary>
    public class EqLocalWebYieldingBearingLength : EqEquation
    {
        #region Logg
        /// <summary>
        /// Logs the flag and the echoed result. The reference string is empty, so only the priority
        /// argument carries information.
        /// </summary>
        private static void WriteConditionToLog(bool IsBeamReaction, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(319),
                    IsBeamReaction.ToString(),
                    Convert.ToString(Result)
                }, "",EQuationPriority.Medium);
        }

        /// <summary>
        /// Shows the max of the length and k, first in symbols and then with values in inches,
        /// citing Sec. J10-2. The factored layout wraps the max in TimesFactor at index 7.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double BearingLength, double k_radious, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(488),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(93),
                        EquationNomenclatureAISC360.DisplayName(346),
                        BearingLength.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                        k_radious.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.in_, "{2}[", "]{2}")
                    }, "Sec. J10-2",EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(488),
                        EquationNomenclatureAISC360.DisplayName(93),
                        EquationNomenclatureAISC360.DisplayName(346),
                        BearingLength.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                        k_radious.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.in_, "{2}[", "]{2}")
                    }, "Sec. J10-2", EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the length passed through, scaled by TimesFactor in the factored layout. The result
        /// is formatted in inches.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double BearingLength, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(488),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(93),
                        BearingLength.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.in_, "{2}[", "]{2}")
                    }, "Sec. J10-2", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(488),
                        EquationNomenclatureAISC360.DisplayName(93),
                        BearingLength.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.in_, "{2}[", "]{2}")
                    }, "Sec. J10-2", EQuationPriority.Medium);
        }
        #endregion

        public static bool Condition(bool IsBeamReaction)
        {
            // The flag is echoed so that the decision appears in the log.
            bool result = IsBeamReaction;
            if (IsLogginActive())
                WriteConditionToLog(IsBeamReaction, result);
            return result;
        }

        public static double CalcTrue(double BearingLength, double k_radious)
        {
            // Example: a bearing length of 0.75 in with k 1.0 in returns 1.0 in, and a length of 3
            // in returns 3 in. A zero length therefore still yields k.
            double result = MathEx.Max(BearingLength, k_radious);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, BearingLength, k_radious, result);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double BearingLength, double k_radious)
        {
            // The factor applies after the max: 1.5 * max(0.75, 1.0) = 1.5 in.
            double result = TimesFactor * MathEx.Max(BearingLength, k_radious);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, BearingLength, k_radious, result);
            return result;
        }

        public static double CalcFalse(double BearingLength)
        {
            // There is no lower bound here, so a zero or negative length is returned as is.
            double result = BearingLength;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, BearingLength, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double BearingLength)
        {
            // Example: 1.5 * 0.75 in = 1.125 in.
            double result = TimesFactor * (BearingLength);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, BearingLength, result);
            return result;
        }
    }
}
