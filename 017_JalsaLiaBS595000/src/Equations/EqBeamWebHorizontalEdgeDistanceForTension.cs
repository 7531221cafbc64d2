/*
 * Derives a horizontal edge distance value for beam web tension as the smaller of e_t and a length
 * built from e_3. That length is e_3 itself for a single line of bolts and e_3 + g_b - D_h for
 * several lines. Condition returns the single-line flag so a caller can choose CalcTrue or
 * CalcFalse, and each of these has an overload that scales the minimum by a factor. Values are
 * computed before logging. When logging is active, a private writer records the symbolic and
 * numeric formula at EQuationPriority.Medium.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Holds no fields, and all members are static.
    /// </summary>
    public class EqBeamWebHorizontalEdgeDistanceForTension : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Same template and arguments as the condition writer of
        /// EqBeamWebHorizontalBoltSpacingForTension, including the empty third argument and medium
        /// priority.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            EqEquation.AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    // Is single line of bolts
                    Nomenclature.DisplayName(155),
                    IsSingleLineOfBolts.ToString(),
                    Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium
                );
        }

        /// <summary>
        /// Only two inputs: with the factor, names sit in {8}-{9} and values in {10}-{11}, each one
        /// lower without it. The result comes last.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double e_3, double e_t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken e_e = ...
                        Nomenclature.DisplayName(89),
                        TimesFactor.ToSmartString(DataType.None),
                        // min(e3, e_t) = ...
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(92),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
            else 
            {
                EqEquation.AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken e_e = ...
                        Nomenclature.DisplayName(89),
                        // min(e3, e_t) = ...
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(92),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
        }

        /// <summary>
        /// Names and then values follow the order e_3, g_b, D_h, e_t. The template groups the first
        /// three as e_3 + g_b - D_h inside the min, matching CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double e_3, double g_b, double D_h, double e_t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8} + {9} - {10}, {11})) = {7} * (min({12} + {13} - {14}, {15})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken e_e = ...
                        Nomenclature.DisplayName(89),
                        TimesFactor.ToSmartString(DataType.None),
                        // min(e3 + g_b - D_h, e_t) = ...
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(132),
                        Nomenclature.DisplayName(73),
                        Nomenclature.DisplayName(92),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = min({7} + {8} - {9}, {10}) = min({11} + {12} - {13}, {14}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken e_e = ...
                        Nomenclature.DisplayName(89),
                        // min(e3 + g_b - D_h, e_t) = ...
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(132),
                        Nomenclature.DisplayName(73),
                        Nomenclature.DisplayName(92),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Condition Methods

        /// <summary>
        /// Returns the flag unchanged and logs it.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool retStatus = (IsSingleLineOfBolts);

            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, retStatus);
            }

            return retStatus;
        }

        #endregion

        #region Calc True For Single Line Of Bolts

        public static double CalcTrue(double e_3, double e_t)
        {
            // Example: e_3 = 30, e_t = 40 gives 30; with e_t = 25 the result is 25.
            double retValue = MathEx.Min(e_3, e_t);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, e_3, e_t, retValue);
            }

            return retValue;
        }

        public static double CalcTrue(double TimesFactor, double e_3, double e_t)
        {
            // The factor multiplies the minimum, so factor 0.5 on the first example gives 15.
            double retValue = TimesFactor * MathEx.Min(e_3, e_t);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, e_3, e_t, retValue);
            }

            return retValue;
        }
        
        #endregion

        #region Calc False For Multiple Line Of Bolts
        public static double CalcFalse(double e_3, double g_b, double D_h, double e_t)
        {
            // e_3 is extended by g_b and reduced by D_h before the comparison. For the same
            // inputs, this term is exactly half the cap used by the bolt spacing class. Example:
            // e_3 = 30, g_b = 60, D_h = 22 gives 68, so e_t = 40 is returned. Nothing stops the
            // first term from going negative.
            double retValue = MathEx.Min(e_3 + g_b - D_h, e_t);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, e_3, g_b, D_h, e_t, retValue);
            }

            return retValue;
        }

        public static double CalcFalse(double TimesFactor, double e_3, double g_b, double D_h, double e_t)
        {
            // The factor is applied after the minimum, as in the single-line overload.
            double retValue = TimesFactor * MathEx.Min(e_3 + g_b - D_h, e_t);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, e_3, g_b, D_h, e_t, retValue);
            }

            return retValue;
        }
        #endregion
    }
}
