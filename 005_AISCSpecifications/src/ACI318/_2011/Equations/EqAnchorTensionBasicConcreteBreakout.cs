#region Using Directives
//──────────────────────────────────────────────────────────────────────────────────────────────────
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
//──────────────────────────────────────────────────────────────────────────────────────────────────
#endregion

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// The equation Eq. D-7 ACI 318-11.
    /// </summary>
    public class EqAnchorTensionBasicConcreteBreakout : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Writes the condition to log.
        /// </summary>
        /// <param name="IsCastInPlaceAnchor">The is cast in place anchor.</param>
        /// <param name="IsHeadedBolt">The is headed bolt.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <param name="Result">The result.</param>
        private static void WriteConditionToLog(bool IsCastInPlaceAnchor,bool IsHeadedBolt,double h_ef, bool Result)
        {
            // The report line restates the four parts of the test with their symbols, then with
            // the actual values, then the outcome. Because the 11 in and 25 in bounds are typed
            // into the text, changing the limits in Condition also needs this text changed to
            // match.
            EqEquation.AddEquationToLog("({6}) and ({7}) and ({8}>=11 {2}[in]{2}) and ({8}<=25 {2}[in]{2}){3} ® {3}({9}) and ({10}) and ({11}>=11 {2}[in]{2}) and ({11}<=25 {2}[in]{2}){3} ® {3}{5}{12}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(40), EquationNomenclatureACI318.DisplayName(43), EquationNomenclatureACI318.DisplayName(36), IsCastInPlaceAnchor.ToString(), IsHeadedBolt.ToString(), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) }
                , "", EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculate true to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="lambda_a">The lambda a.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcTrueToLog(double TimesFactor,double lambda_a,double f_c,double h_ef, double Result)
        {
            // The same pattern as the other equations: the factor appears in the report only when
            // MustApplyTimesFactor treats it as significant. Either branch is labelled Eq. D-7.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (16*{8}*({9}/(1 {2}[psi]{2})){1}1/2{1}*({10}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2}) = {7} * (16*{11}*({12}/(1 {2}[psi]{2})){1}1/2{1}*({13}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(54), TimesFactor.ToSmartString(DataType.NumberShort), EquationNomenclatureACI318.DisplayName(51), EquationNomenclatureACI318.DisplayName(28), EquationNomenclatureACI318.DisplayName(36), lambda_a.ToSmartString(DataType.NumberShort), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-7", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 16*{7}*({8}/(1 {2}[psi]{2})){1}1/2{1}*({9}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2} = 16*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1}*({12}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(54), EquationNomenclatureACI318.DisplayName(51), EquationNomenclatureACI318.DisplayName(28), EquationNomenclatureACI318.DisplayName(36), lambda_a.ToSmartString(DataType.NumberShort), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-7", EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculate false to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="k_c">The k c.</param>
        /// <param name="lambda_a">The lambda a.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double k_c, double lambda_a, double f_c, double h_ef, double Result)
        {
            // The report shows k_c as a symbol and then as a value. Unlike the 16 in Eq. D-7, the
            // coefficient here is an input rather than a constant written into the text.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*({10}/(1 {2}[psi]{2})){1}1/2{1}*({11}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2}) = {7} * ({12}*{13}*({14}/(1 {2}[psi]{2})){1}1/2{1}*({15}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2}) = {5}{16}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(54), TimesFactor.ToSmartString(DataType.NumberShort), EquationNomenclatureACI318.DisplayName(46), EquationNomenclatureACI318.DisplayName(51), EquationNomenclatureACI318.DisplayName(28), EquationNomenclatureACI318.DisplayName(36), k_c.ToSmartString(DataType.NumberShort), lambda_a.ToSmartString(DataType.NumberShort), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-6", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = {7}*{8}*({9}/(1 {2}[psi]{2})){1}1/2{1}*({10}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2} = {11}*{12}*({13}/(1 {2}[psi]{2})){1}1/2{1}*({14}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2} = {5}{15}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(54), EquationNomenclatureACI318.DisplayName(46), EquationNomenclatureACI318.DisplayName(51), EquationNomenclatureACI318.DisplayName(28), EquationNomenclatureACI318.DisplayName(36), k_c.ToSmartString(DataType.NumberShort), lambda_a.ToSmartString(DataType.NumberShort), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-6", EQuationPriority.High);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// The condition to apply the method-CalcTrue().
        /// </summary>
        /// <param name="IsCastInPlaceAnchor">The is cast in place anchor.</param>
        /// <param name="IsHeadedBolt">The is headed bolt.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the condition.
        /// </returns>
        public static bool Condition(bool IsCastInPlaceAnchor,bool IsHeadedBolt,double h_ef)
        {
            // The 5/3 power formula applies only to a cast-in headed anchor whose effective
            // embedment is between 11 in and 25 in. Both ends of the range are included, and
            // MathEx.ZERO widens each end by a small tolerance. This keeps a depth of exactly 11
            // in or 25 in, after unit conversion rounding, inside the range. The boundaries are
            // built from GlobalUnitSystem.Length.In, so h_ef must be in the same internal length
            // unit. All four tests must hold; if any fails, callers are expected to use CalcFalse.
            bool Result=IsCastInPlaceAnchor & IsHeadedBolt && h_ef >= 11d * GlobalUnitSystem.Length.In - MathEx.ZERO && h_ef <= 25d * GlobalUnitSystem.Length.In + MathEx.ZERO;
            // The condition is logged with its outcome whether it passes or fails, so the report
            // explains which branch was taken.
            if (IsLogginActive()) WriteConditionToLog(IsCastInPlaceAnchor, IsHeadedBolt, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the true when the condition is met.
        /// </summary>
        /// <param name="lambda_a">The lambda a.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcTrue(double lambda_a, double f_c,double h_ef)
        {
            // f_c is divided by one psi and h_ef by one inch, which turns both into plain numbers
            // before the fractional powers. The result is then multiplied by one pound to return
            // to the internal force unit. This lets the empirical formula work whatever internal
            // unit system is active. For example, lambda_a = 1, f_c = 4000 psi and h_ef = 12 in
            // give 16 * 63.25 * 12^(5/3) ≈ 16 * 63.25 * 62.9 ≈ 63,650 lb. A negative f_c gives NaN
            // from the square root, and a negative h_ef gives NaN from the fractional power.
            double Result = 16 * lambda_a * Math.Sqrt(f_c /(1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef /(1d * GlobalUnitSystem.Length.In), 5d / 3d) * GlobalUnitSystem.Force.lb;
            // A factor of 1 is passed so the report uses the form without a multiplier.
            if (IsLogginActive()) WriteCalcTrueToLog(1, lambda_a, f_c, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the true when the condition is met.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="lambda_a">The lambda a.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcTrue(double TimesFactor,double lambda_a, double f_c, double h_ef)
        {
            // This is the same normalisation as the unfactored overload, with TimesFactor applied
            // to the whole product. Because the expression is a product, applying the factor first
            // or last gives the same value.
            double Result = TimesFactor * 16 * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef /(1d * GlobalUnitSystem.Length.In), 5d / 3d) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, lambda_a, f_c, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the false when the condition is not met.
        /// </summary>
        /// <param name="k_c">The k c.</param>
        /// <param name="lambda_a">The lambda a.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcFalse(double k_c, double lambda_a, double f_c, double h_ef)
        {
            // This is the general breakout formula with power 1.5, and k_c is supplied by the
            // caller. For example, k_c = 24, lambda_a = 1, f_c = 4000 psi and h_ef = 6 in give 24
            // * 63.25 * 6^1.5 ≈ 24 * 63.25 * 14.70 ≈ 22,310 lb. The same unit handling as CalcTrue
            // applies: psi and inches in, pounds out, converted through GlobalUnitSystem.
            double Result = k_c * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef /(1d * GlobalUnitSystem.Length.In), 3d / 2d) * GlobalUnitSystem.Force.lb;
            // A factor of 1 is passed so the report uses the form without a multiplier.
            if (IsLogginActive()) WriteCalcFalseToLog(1, k_c, lambda_a, f_c, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the false when the condition is not met.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="k_c">The k c.</param>
        /// <param name="lambda_a">The lambda a.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcFalse(double TimesFactor,double k_c, double lambda_a, double f_c, double h_ef)
        {
            // This overload is the same as the unfactored one, scaled by TimesFactor. A factor of
            // zero gives zero, and a negative factor flips the sign without any check.
            double Result = TimesFactor * k_c * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef / (1d * GlobalUnitSystem.Length.In), 3d / 2d) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, k_c, lambda_a, f_c, h_ef, Result);
            return Result;
        }
        #endregion
    }
    //──────────────────────────────────────────────────────────────────────────────────────────────
}
