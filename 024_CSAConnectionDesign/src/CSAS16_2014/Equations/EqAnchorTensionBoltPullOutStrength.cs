/*
 * Computes the pull-out strength of a single tension anchor. The caller first evaluates Condition,
 * which returns whether the anchor is a headed bolt. The caller then uses CalcTrue, the Eq. D.16
 * bearing formula 8·A_brg·phi_c·f_c·R, or CalcFalse, the Eq. D.17 formula 0.9·phi_c·f_c·e_h·d_a·R.
 * Unlike the breakout equations, these multiply inputs in the internal unit system directly
 * without normalising, so the result is a force only if the inputs carry consistent units. Each
 * public method logs its inputs and result when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Static equation class in the same pattern as the other anchor equations: it has no state,
    /// and every result depends only on the arguments.
    /// </summary>
    public class EqAnchorTensionBoltPullOutStrength: EqEquation
    {
        #region write procedures

        /// <summary>
        /// Logs the headed-bolt flag and the resulting condition value. The two are always equal
        /// because Condition passes the flag straight through.
        /// </summary>
        private static void WriteConditionToLog(bool IsHeadedBolt, bool Result)
        {
            // Array slots 0–5 are the fixed markup tokens. Slot 7 holds the flag value but is not
            // referenced by this format string, so only the symbol and result appear.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(35),
                IsHeadedBolt.ToString(),
                Convert.ToString(Result)
            }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the Eq. D.16 bearing form with A_brg formatted as an area and the result as a
        /// force.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_brg, double phi_c, double f_c, double R, double Result)
        {
            // Shows the TimesFactor prefix only when MustApplyTimesFactor accepts it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (8*{8}*{9}*{10}*{11}) = {7} * (8*{12}*{13}*{14}*{15}) = {5}{16}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(47),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(0),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(66),
                        A_brg.ToSmartString(DataType.Length2, "{2}[", "]{2}"),
                        phi_c.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.16", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 8*{7}*{8}*{9}*{10} = 8*{11}*{12}*{13}*{14} = {5}{15}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(47),
                        NomenclatureAnchors.DisplayName(0),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(66),
                        A_brg.ToSmartString(DataType.Length2, "{2}[", "]{2}"),
                        phi_c.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.16", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the Eq. D.17 form. e_h and d_a are formatted as lengths.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double phi_c, double f_c, double e_h, double d_a, double R, double Result)
        {
            // Same choice between the scaled and unscaled format as in WriteCalcTrueToLog.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}*{11}*{12}) = {7} * (0.9*{13}*{14}*{15}*{16}*{17}) = {5}{18}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(47),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(21),
                        NomenclatureAnchors.DisplayName(20),
                        NomenclatureAnchors.DisplayName(66),
                        phi_c.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.17", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9}*{10}*{11} = 0.9*{12}*{13}*{14}*{15}*{16} = {5}{17}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(47),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(21),
                        NomenclatureAnchors.DisplayName(20),
                        NomenclatureAnchors.DisplayName(66),
                        phi_c.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.17", EQuationPriority.Medium);
        }
        #endregion

        #region public methods
        /// <summary>
        /// Selects the formula: true routes to CalcTrue and false to CalcFalse. Nothing else is
        /// tested.
        /// </summary>
        public static bool Condition(bool IsHeadedBolt)
        {
            var result = IsHeadedBolt;

            if (IsLogginActive()) WriteConditionToLog(IsHeadedBolt, result);

            return result;
        }

        /// <summary>
        /// using a 'true' condition.
        /// </summary>
        public static double CalcTrue(double A_brg, double phi_c, double f_c, double R)
        {
            // For example, A_brg 1000 mm², phi_c 0.65, f_c 25 MPa and R 1 give 8 × 1000 × 0.65 ×
            // 25 = 130,000 N.
            var result = 8.0 * A_brg * phi_c * f_c * R;

            // A multiplier of 1 is logged for the unscaled form.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, A_brg, phi_c, f_c, R, result);

            return result;
        }
        /// <summary>
        /// using a 'true' condition.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double A_brg, double phi_c, double f_c, double R)
        {
            // The scaled variant is TimesFactor times the unscaled bearing strength. TimesFactor
            // 0.5 turns the 130 kN example into 65 kN.
            var result =  TimesFactor * 8.0 * A_brg * phi_c * f_c * R;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, A_brg, phi_c, f_c, R, result);

            return result;
        }

        /// <summary>
        /// using a 'false' condition.
        /// </summary>
        public static double CalcFalse(double phi_c, double f_c, double e_h, double d_a, double R)
        {
            // For example, phi_c 0.65, f_c 25 MPa, e_h 60 mm, d_a 20 mm and R 1 give 0.9 × 0.65 ×
            // 25 × 60 × 20 = 17,550 N.
            double result = 0.9 * phi_c * f_c * e_h * d_a * R;

            // Logs with a unit multiplier to match the unscaled result.
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, phi_c, f_c, e_h, d_a, R, result);

            return result;
        }

        /// <summary>
        /// using a 'false' condition.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double phi_c, double f_c, double e_h, double d_a, double R)
        {
            // Scaled variant of CalcFalse. A zero TimesFactor gives zero strength.
            var result = TimesFactor *0.9 * phi_c * f_c * e_h * d_a * R;

            // Passes the actual multiplier so the log shows the scaled expression.
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, phi_c, f_c, e_h, d_a, R, result);

            return result;
        }
        #endregion
    }
}
