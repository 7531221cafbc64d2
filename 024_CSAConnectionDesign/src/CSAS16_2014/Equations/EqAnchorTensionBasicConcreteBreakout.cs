/*
 * Computes the basic concrete breakout strength of a single tension anchor using one of two
 * formulas. The caller first evaluates Condition, which is true only for a cast-in-place headed
 * bolt with embedment h_ef between 275 and 625 mm. The caller then uses CalcTrue, which applies
 * the 3.9·h_ef^(5/3) formula, or CalcFalse, which applies the k_c·h_ef^1.5 formula. Both formulas
 * strip units from f_c and h_ef so the empirical coefficients act on plain MPa and mm numbers,
 * then turn the result back into a force. Every public method writes a log entry when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Steel design -  The nominal basic concrete breakout strength of an anchor in tension, Ncb, for a single anchor in cracked and uncracked concrete, 
    /// </summary>
    public class EqAnchorTensionBasicConcreteBreakout : EqEquation
    {
        #region write procedures
        /// <summary>
        /// Logs the three tested parts of the condition symbolically, then with the actual booleans
        /// and depth, then the outcome. The 275 and 625 mm limits are written literally into the
        /// text to match Condition.
        /// </summary>
        private static void WriteConditionToLog(bool IsCastInPlaceAnchor, bool IsHeadedBolt, double h_ef, bool Result)
        {
            AddEquationToLog("({6}) and ({7}) and ({8}>=275 {2}[mm]{2}) and ({8}<=625 {2}[mm]{2}){3} ® {3}({9}) and ({10}) and ({11}>=275 {2}[mm]{2}) and ({11}<=625 {2}[mm]{2}){3} ® {3}{5}{12}{5}", new[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(32),
                NomenclatureAnchors.DisplayName(35),
                NomenclatureAnchors.DisplayName(30),
                IsCastInPlaceAnchor.ToString(),
                IsHeadedBolt.ToString(),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result)
            }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the Eq. D.7 form. The f_c and h_ef terms are shown divided by 1 MPa and 1 mm,
        /// mirroring the unit normalisation in CalcTrue.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi_c, double lambda_a, double f_c, double h_ef, double R, double Result)
        {
            // Chooses the format that prefixes the TimesFactor multiplier when
            // MustApplyTimesFactor says it applies.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (3.9*{8}*{9}*({10}/(1 {2}[MPa]{2})){1}1/2{1}*({11}/(1 {2}[mm]{2})){1}(5/3){1}*{12} {2}[N]{2}) = {7} * (3.9*{13}*{14}*({15}/(1 {2}[MPa]{2})){1}1/2{1}*({16}/(1 {2}[mm]{2})){1}(5/3){1}*{17} {2}[N]{2}) = {5}{18}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(42),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(40),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(30),
                        NomenclatureAnchors.DisplayName(66),
                        phi_c.ToSmartString(),
                        lambda_a.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 3.9*{7}*{8}*({9}/(1 {2}[MPa]{2})){1}1/2{1}*({10}/(1 {2}[mm]{2})){1}(5/3){1}*{11} {2}[N]{2} = 3.9*{12}*{13}*({14}/(1 {2}[MPa]{2})){1}1/2{1}*({15}/(1 {2}[mm]{2})){1}(5/3){1}*{16} {2}[N]{2} = {5}{17}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(42),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(40),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(30),
                        NomenclatureAnchors.DisplayName(66),
                        phi_c.ToSmartString(),
                        lambda_a.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.7", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the Eq. D.6 form with k_c and the 1.5 exponent. This mirrors CalcFalse the same way
        /// WriteCalcTrueToLog mirrors CalcTrue.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double k_c, double phi_c, double lambda_a, double f_c, double h_ef, double R, double Result)
        {
            // Same choice as in the true branch: with or without the TimesFactor prefix.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*({11}/(1 {2}[MPa]{2})){1}1/2{1}*({12}/(1 {2}[mm]{2})){1}(1.5){1}*{13} {2}[N]{2}) = {7} * ({14}*{15}*{16}*({17}/(1 {2}[MPa]{2})){1}1/2{1}*({18}/(1 {2}[mm]{2})){1}(1.5){1}*{19} {2}[N]{2}) = {5}{20}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(42),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(36),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(40),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(30),
                        NomenclatureAnchors.DisplayName(66),
                        k_c.ToSmartString(),
                        phi_c.ToSmartString(),
                        lambda_a.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}*({10}/(1 {2}[MPa]{2})){1}1/2{1}*({11}/(1 {2}[mm]{2})){1}(1.5){1}*{12} {2}[N]{2} = {13}*{14}*{15}*({16}/(1 {2}[MPa]{2})){1}1/2{1}*({17}/(1 {2}[mm]{2})){1}(1.5){1}*{18} {2}[N]{2} = {5}{19}{5}", new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchors.DisplayName(42),
                        NomenclatureAnchors.DisplayName(36),
                        NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(40),
                        NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(30),
                        NomenclatureAnchors.DisplayName(66),
                        k_c.ToSmartString(),
                        phi_c.ToSmartString(),
                        lambda_a.ToSmartString(),
                        f_c.ToSmartString(DataType.Mpa, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        R.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. D.6", EQuationPriority.Medium);
        }
        #endregion

        #region public methods
        /// <summary>
        /// Decides which breakout formula applies. For example, a cast-in-place headed bolt with
        /// h_ef 300 mm gives true. The same bolt at 250 mm, or any anchor that is not cast-in-place
        /// or not a headed bolt, gives false.
        /// </summary>
        public static bool Condition(bool IsCastInPlaceAnchor, bool IsHeadedBolt, double h_ef)
        {
            // The MathEx.ZERO tolerance widens both limits slightly, so a depth at exactly 275 or
            // 625 mm still qualifies despite floating-point rounding. The limits are multiplied by
            // GlobalUnitSystem.Length.mm so the comparison works in whatever internal length unit
            // h_ef uses.
            var result = IsCastInPlaceAnchor && IsHeadedBolt && (h_ef >= 275.0 * GlobalUnitSystem.Length.mm - MathEx.ZERO) && (h_ef <= 625.0 * GlobalUnitSystem.Length.mm + MathEx.ZERO);

            if (IsLogginActive()) WriteConditionToLog(IsCastInPlaceAnchor, IsHeadedBolt, h_ef, result);

            return result;
        }

        /// <summary>
        /// using a 'true' condition.
        /// </summary>
        public static double CalcTrue(double phi_c, double lambda_a, double f_c, double h_ef, double R)
        {
            // f_c is divided by 1 N/mm² and h_ef by 1 mm so that the square root and the 5/3 power
            // act on plain numbers. The final multiplication by 1 N converts back to a force. For
            // example, phi_c 0.65, lambda_a 1, f_c 25 MPa, h_ef 300 mm and R 1 give 3.9 × 0.65 × 5
            // × 13443 ≈ 170,400 N.
            var result= 3.9 * phi_c * lambda_a * Math.Sqrt(f_c / (1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * Math.Pow(h_ef / (1.0 * GlobalUnitSystem.Length.mm), (5.0 / 3.0)) * R * GlobalUnitSystem.Force.N;

            // A multiplier of 1 is logged so the entry matches the unscaled result.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, phi_c, lambda_a, f_c, h_ef, R, result);

            return result;
        }
        /// <summary>
        /// using a 'true' condition.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double phi_c, double lambda_a, double f_c, double h_ef, double R)
        {
            // Same as the unscaled CalcTrue with TimesFactor as the leading multiplier.
            // TimesFactor 0.5 would halve the 170 kN example to about 85 kN.
            var result =  TimesFactor * 3.9 * phi_c * lambda_a * Math.Sqrt(f_c / (1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * Math.Pow(h_ef / (1.0 * GlobalUnitSystem.Length.mm), (5.0 / 3.0)) * R * GlobalUnitSystem.Force.N;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, phi_c, lambda_a, f_c, h_ef, R, result);

            return result;
        }

        /// <summary>
        /// using a 'false' condition.
        /// </summary>
        public static double CalcFalse(double k_c, double phi_c, double lambda_a, double f_c, double h_ef, double R)
        {
            // Same unit normalisation as CalcTrue, but the coefficient is k_c and the exponent is
            // 1.5. For example, k_c 10, phi_c 0.65, lambda_a 1, f_c 25 MPa, h_ef 300 mm and R 1
            // give 10 × 0.65 × 5 × 5196 ≈ 168,900 N.
            var result =  k_c * phi_c * lambda_a * Math.Sqrt(f_c / (1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * Math.Pow(h_ef / (1.0 * GlobalUnitSystem.Length.mm), 1.5) * R * GlobalUnitSystem.Force.N;

            // Logs with a multiplier of 1 for the unscaled form.
            if (IsLogginActive()) WriteCalcFalseToLog(1, k_c, phi_c, lambda_a, f_c, h_ef, R, result);

            return result;
        }

        /// <summary>
        /// using a 'false' condition.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double  k_c, double phi_c, double lambda_a, double f_c, double  h_ef, double R)
        {
            // Scaled variant of CalcFalse. The result is TimesFactor times the unscaled value.
            var result= TimesFactor * k_c * phi_c * lambda_a * Math.Sqrt(f_c / (1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * Math.Pow(h_ef / (1.0 * GlobalUnitSystem.Length.mm), 1.5) * R * GlobalUnitSystem.Force.N;

            // Passes the actual multiplier so the log shows the scaling.
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, k_c, phi_c, lambda_a, f_c, h_ef, R, result);

            return result;
        }

        #endregion
    }
}
