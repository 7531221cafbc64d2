#region Using Directives
//──────────────────────────────────────────────────────────────────────────────────────────────────
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
//──────────────────────────────────────────────────────────────────────────────────────────────────
#endregion

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// The equation Eq. D-14 and Eq. D-15 ACI 318-11.
    /// </summary>
    public class EqAnchorTensionBoltPullOutStrength : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Writes the condition to log.
        /// </summary>
        /// <param name="IsHeadedBolt">if set to <c>true</c> [is headed bolt].</param>
        /// <param name="Result">The result.</param>
        private static void WriteConditionToLog(bool IsHeadedBolt,bool Result)
        {
            // Only the headed-bolt flag and the outcome are reported, because that flag alone
            // picks between Eq. D-14 and Eq. D-15.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(43), IsHeadedBolt.ToString(),Convert.ToString(Result) }
                , "", EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculate true to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="A_brg">The a BRG.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_brg,double f_c,double Result)
        {
            // A factor is shown in the report only when MustApplyTimesFactor treats it as
            // significant. Otherwise the plain form 8 * A_brg * f_c is written.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (8*{8}*{9}) = {7} * (8*{10}*{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(57), TimesFactor.ToSmartString(DataType.NumberShort), EquationNomenclatureACI318.DisplayName(0), EquationNomenclatureACI318.DisplayName(28), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-14", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 8*{7}*{8} = 8*{9}*{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(57), EquationNomenclatureACI318.DisplayName(0), EquationNomenclatureACI318.DisplayName(28), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-14", EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculate false to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="e_h">The e h.</param>
        /// <param name="d_a">The d a.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_c,double e_h, double d_a,double Result)
        {
            // The report lists f_c, e_h and d_a in the same order as the product in CalcFalse.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(57), TimesFactor.ToSmartString(DataType.NumberShort), EquationNomenclatureACI318.DisplayName(28), EquationNomenclatureACI318.DisplayName(24), EquationNomenclatureACI318.DisplayName(23), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-15", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(57), EquationNomenclatureACI318.DisplayName(28), EquationNomenclatureACI318.DisplayName(24), EquationNomenclatureACI318.DisplayName(23), f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthBig, "{2}[", "]{2}") }
                    , "Eq. D-15", EQuationPriority.High);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// The condition to apply the method-CalcTrue().
        /// </summary>
        /// <param name="IsHeadedBolt">if set to <c>true</c> [is headed bolt].</param>
        /// <returns>
        /// Returns the result of the condition.
        /// </returns>
        public static bool Condition(bool IsHeadedBolt)
        {
            // Headed bolts use the bearing-area formula (CalcTrue). All other anchors use the
            // formula based on the hook extension and diameter (CalcFalse). No depth limits apply
            // here, unlike the breakout condition.
            bool Result = IsHeadedBolt;
            if (IsLogginActive()) WriteConditionToLog(IsHeadedBolt, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the true by the condition.
        /// </summary>
        /// <param name="A_brg">The a BRG.</param>
        /// <param name="f_c">The f c.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcTrue(double A_brg,double f_c)
        {
            // Unlike breakout, this formula is linear in f_c with no unit normalisation. The
            // result therefore comes straight out in the internal force unit when A_brg and f_c
            // share a consistent unit system. For example, A_brg = 1 in² and f_c = 4000 psi give 8
            // * 1 * 4000 = 32,000 lb. A zero bearing area gives zero strength.
            double Result = 8 * A_brg * f_c;
            if (IsLogginActive()) WriteCalcTrueToLog(1, A_brg, f_c, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="A_brg">The a BRG.</param>
        /// <param name="f_c">The f c.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcTrue(double TimesFactor,double A_brg, double f_c)
        {
            // This is the same as the unfactored overload, scaled by TimesFactor, with the factor
            // passed on so the report shows it.
            double Result = TimesFactor * 8 * A_brg * f_c;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, A_brg, f_c, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="f_c">The f c.</param>
        /// <param name="e_h">The e h.</param>
        /// <param name="d_a">The d a.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcFalse(double f_c,double e_h,double d_a)
        {
            // Pullout is the product of concrete strength, e_h and d_a, times 0.9. For example,
            // f_c = 4000 psi, e_h = 3 in and d_a = 0.5 in give 0.9 * 4000 * 3 * 0.5 = 5,400 lb.
            // Any zero input gives zero strength. Limits on e_h are not applied here, so callers
            // must keep e_h within the range they need.
            double Result = 0.9 * f_c * e_h * d_a;
            if (IsLogginActive()) WriteCalcFalseToLog(1, f_c, e_h, d_a, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="f_c">The f c.</param>
        /// <param name="e_h">The e h.</param>
        /// <param name="d_a">The d a.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double CalcFalse(double TimesFactor,double f_c, double e_h, double d_a)
        {
            // This is the same product scaled by TimesFactor. It is passed to the log unchanged so
            // that the reported and returned values agree.
            double Result = TimesFactor * 0.9 * f_c * e_h * d_a;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_c, e_h, d_a, Result);
            return Result;
        }
        #endregion
    }
    //──────────────────────────────────────────────────────────────────────────────────────────────
}
