/*
 * Chooses a horizontal bolt spacing value for beam web tension as the smaller of the pitch p and a
 * cap derived from e_3. The cap is 2*e_3 for a single line of bolts and 2*(e_3 + g_b - D_h) for
 * several lines. Condition returns the single-line flag unchanged, so a caller can branch between
 * CalcTrue and CalcFalse, and each Calc form has an overload that scales the minimum by a factor.
 * Every method computes first and only then, when logging is active, sends inputs and result to a
 * private writer. Every entry of this class is logged at EQuationPriority.Medium.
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
    public class EqBeamWebHorizontalBoltSpacingForTension : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// The condition is logged with EQuationPriority.Medium, like the calculation lines of this
        /// class.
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
        /// With the factor, {7} prints it, names move to {8}-{9}, values to {10}-{11}, and the
        /// result to {12}. Without it every index drops by one, so the array and both templates
        /// must change together.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double p, double e_3, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8}, 2*{9})) = {7} * (min({10}, 2*{11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken p_e = ...
                        Nomenclature.DisplayName(281),
                        TimesFactor.ToSmartString(DataType.None),
                        // min(p, 2*e3) = ...
                        Nomenclature.DisplayName(260),
                        Nomenclature.DisplayName(85),
                        p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
            else 
            {
                EqEquation.AddEquationToLog(
                    "{6} = min({7}, 2*{8}) = min({9}, 2*{10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken p_e = ...
                        Nomenclature.DisplayName(281),
                        // min(p, 2*e3) = ...
                        Nomenclature.DisplayName(260),
                        Nomenclature.DisplayName(85),
                        p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
        }

        /// <summary>
        /// In the factor template, names for p, e_3, g_b and D_h fill {8}-{11} and their values
        /// fill {12}-{15}. The plain template is one lower, and the result comes last in both.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double p, double e_3, double g_b, double D_h, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8}, 2*({9} + {10} - {11}))) = {7} * (min({12}, 2*({13} + {14} - {15}))) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken p_e = ...
                        Nomenclature.DisplayName(281),
                        TimesFactor.ToSmartString(DataType.None),
                        // min(p, 2*(e3 + g_b - D_h)) = ...
                        Nomenclature.DisplayName(260),
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(132),
                        Nomenclature.DisplayName(73),
                        p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170",
                    EQuationPriority.Medium
                    );
            }
            else 
            {
                EqEquation.AddEquationToLog(
                    "{6} = min({7}, 2*({8} + {9} - {10})) = min({11}, 2*({12} + {13} - {14})) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Taken p_e = ...
                        Nomenclature.DisplayName(281),
                        // min(p, 2*(e3 + g_b - D_h)) = ...
                        Nomenclature.DisplayName(260),
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(132),
                        Nomenclature.DisplayName(73),
                        p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
        /// Returns the flag unchanged; the log entry is its only other effect.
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

        public static double CalcTrue(double p, double e_3)
        {
            // The pitch is capped at twice e_3. Example: p = 70, e_3 = 30 gives min(70, 60) = 60.
            // With e_3 = 40 the cap is 80, so p = 70 is returned.
            double retValue = MathEx.Min(p, 2.0 * e_3);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, p, e_3, retValue);
            }

            return retValue;
        }

        public static double CalcTrue(double TimesFactor, double p, double e_3)
        {
            // The factor scales the capped value, so factor 2 on p = 70, e_3 = 30 gives 120.
            double retValue = TimesFactor * MathEx.Min(p, 2.0 * e_3);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, p, e_3, retValue);
            }

            return retValue;
        }
        
        #endregion

        #region Calc False For Multiple Line Of Bolts
        
        public static double CalcFalse(double p, double e_3, double g_b, double D_h)
        {
            // The cap grows by g_b and shrinks by D_h before doubling. Example: p = 70, e_3 = 30,
            // g_b = 60, D_h = 22 gives 2*68 = 136, so p = 70 is returned. If D_h exceeds e_3 +
            // g_b, the cap and the result turn negative, with no check.
            double retValue = MathEx.Min(p, 2.0 * (e_3 + g_b - D_h));

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, p, e_3, g_b, D_h, retValue);
            }

            return retValue;
        }

        public static double CalcFalse(double TimesFactor, double p, double e_3, double g_b, double D_h)
        {
            // Same minimum as the overload without the factor, multiplied afterwards by
            // TimesFactor.
            double retValue = TimesFactor * MathEx.Min(p, 2.0 * (e_3 + g_b - D_h));

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, p, e_3, g_b, D_h, retValue);
            }

            return retValue;
        }
        #endregion
    }
}
