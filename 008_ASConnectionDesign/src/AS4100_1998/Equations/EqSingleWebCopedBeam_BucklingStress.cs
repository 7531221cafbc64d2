/*
 * Computes the buckling stress of a coped beam web as an elastic plate buckling stress, π²E/(12(1
 * − ν²)) × (t_web/(d_w + t_f))² × f × k, capped at f_y through MathEx.Min. Each Calc overload
 * evaluates this expression and, when logging is active, passes its inputs and result to
 * WriteToLog. WriteToLog records the expanded equation with symbol names and substituted values
 * under the reference label "Handbook 1 Sec. 6.4".
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The class to calculate coped beam web buckling stress.
    /// This particular situation of web buckling stress calculation is provided in the Steel Designers Handbook.
    /// </summary>
    public class EqSingleWebCopedBeam_BucklingStress : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Indexes 0 to 5 of each template take the six marker strings at the head of the array.
        /// From index 6 come the result symbol, then the input symbols, then the formatted values,
        /// so adding an input means shifting every later index in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double nu, double t_web, double d_w, double t_f, double f, double k, double f_y, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the logged form wraps the formula as
            // factor * (...). The factor's value takes slot 7, so every later index sits one
            // higher than in the plain branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Min(π{1}2{1}*{8}/(12*(1 - {9}{1}2{1}))*({10}/({11} + {12})){1}2{1}*{13}*{14}, {15})) = {7} * (Min(π{1}2{1}*{16}/(12*(1 - {17}{1}2{1}))*({18}/({19} + {20})){1}2{1}*{21}*{22}, {23})) = {5}{24}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.ElasticBucklingStress_f_cr),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(NumeralSymbols.ModulusOfElasticity_E), Nomenclature.DisplayName(NumeralSymbols.Poisson_Potiseuille_CoefficientOfViscosity),
                    Nomenclature.DisplayName(NumeralSymbols.WebThickness_t_w), Nomenclature.DisplayName(NumeralSymbols.WebDepth_d_w), Nomenclature.DisplayName(NumeralSymbols.FlangeThickness_t_f),
                    Nomenclature.DisplayName(NumeralSymbols.CopeAdjustmentFactor_f), Nomenclature.DisplayName(NumeralSymbols.PlateBucklingCoefficient_k), Nomenclature.DisplayName(NumeralSymbols.YieldStress_f_y),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), nu.ToSmartString(),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f.ToSmartString(), k.ToSmartString(), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 6.4", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = Min(π{1}2{1}*{7}/(12*(1 - {8}{1}2{1}))*({9}/({10} + {11})){1}2{1}*{12}*{13}, {14}) = Min(π{1}2{1}*{15}/(12*(1 - {16}{1}2{1}))*({17}/({18} + {19})){1}2{1}*{20}*{21}, {22}) = {5}{23}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.ElasticBucklingStress_f_cr),
                    Nomenclature.DisplayName(NumeralSymbols.ModulusOfElasticity_E), Nomenclature.DisplayName(NumeralSymbols.Poisson_Potiseuille_CoefficientOfViscosity),
                    Nomenclature.DisplayName(NumeralSymbols.WebThickness_t_w), Nomenclature.DisplayName(NumeralSymbols.WebDepth_d_w), Nomenclature.DisplayName(NumeralSymbols.FlangeThickness_t_f),
                    Nomenclature.DisplayName(NumeralSymbols.CopeAdjustmentFactor_f), Nomenclature.DisplayName(NumeralSymbols.PlateBucklingCoefficient_k), Nomenclature.DisplayName(NumeralSymbols.YieldStress_f_y),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), nu.ToSmartString(),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f.ToSmartString(), k.ToSmartString(), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 6.4", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Scaled variant: the factor multiplies the stress after it has been capped at f_y.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double nu, double t_web, double d_w, double t_f , double f, double k, double f_y)
        {
            // Example: E = 200000, ν = 0.3, t_web = 8, d_w = 300, t_f = 12, f = k = 1, f_y = 300
            // gives 1973920/10.92 ≈ 180762 times (8/312)² ≈ 0.000657, about 118.8. That is below
            // f_y, so it is kept. With TimesFactor 2 the method then returns about 237.7, because
            // the cap is applied before scaling.
            var Result = TimesFactor* MathExtensions.MathEx.Min( Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow( t_web / (d_w + t_f), 2.0) * f * k, f_y);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, E, nu, t_web, d_w, t_f, f, k, f_y, Result);

            // The logged value and the returned value are the same Result, so the log matches what
            // callers receive.
            return Result;

        }

        /// <summary>
        /// Unscaled variant; it repeats the other overload's formula, so a change to the expression
        /// must be made in both. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double E, double nu, double t_web, double d_w, double t_f , double f, double k, double f_y)
        {
            var Result = MathExtensions.MathEx.Min( Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow( t_web / (d_w + t_f), 2.0) * f * k, f_y);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, E, nu, t_web, d_w, t_f, f, k, f_y, Result);

            return Result;

        }

        #endregion Public Methods
    }
}
