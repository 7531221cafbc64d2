/*
 * Computes a chord-wall plastification strength as F_y·t²·(9.8·beta_eff·√gamma)·Q_f / sin(theta),
 * with an optional multiplier TimesFactor, and returns it as a double. Each Calc overload
 * evaluates the formula first and then, only when logging is active, passes every input and the
 * result to WriteToLog. WriteToLog records the equation under the reference "Eq. K3-7" at high
 * priority. The overload without a factor logs as if TimesFactor were 1, so it gets the unfactored
 * template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;


namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Eq. K3-7: Chord Wall Plastification.
    /// </summary>
    public class EqRect_Kgap_ChordWallPlastification : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Renders the equation twice, once with symbol names and once with values, then the
        /// result. Array entries 0–5 are fixed marker strings, used in the template around the
        /// exponents 2 and 0.5 ({1}) and around the result ({5}).
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double t, double beta_eff, double gamma, double Q_f, double theta, double Result)
        {
            // The template depends on whether the factor is applied, because the placeholder
            // numbers shift by one when TimesFactor takes slot {7}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template {7} is the factor, {8}–{13} are symbol names, {14}–{19} are the
                // input values in the same order, and {20} is the result. Reordering the array
                // misaligns the rendered equation.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}*(9.8*{10}*{11}{1}0.5{1})*{12}/SinDeg({13})) = {7} * ({14}*{15}{1}2{1}*(9.8*{16}*{17}{1}0.5{1})*{18}/SinDeg({19})) = {5}{20}{5}",
                    new string[] 
                    {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Force_Branch_Axial),
                    TimesFactor.ToSmartString(DataType.Factor),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta_eff),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Q_f),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                    F_y.ToSmartString(DataType.StressStrength,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    beta_eff.ToSmartString(DataType.Factor),
                    gamma.ToSmartString(DataType.Factor),
                    Q_f.ToSmartString(DataType.Factor),
                    theta.ToSmartString(DataType.Factor),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")},
                    "Eq. K3-7",
                    EQuationPriority.High);
            }
            else
            {
                // Here {7}–{12} are names, {13}–{18} are values and {19} is the result. The factor
                // is neither passed nor shown.
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}*(9.8*{9}*{10}{1}0.5{1})*{11}/SinDeg({12}) = {13}*{14}{1}2{1}*(9.8*{15}*{16}{1}0.5{1})*{17}/SinDeg({18}) = {5}{19}{5}",
                    new string[] 
                    {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Force_Branch_Axial),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta_eff),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Q_f),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                    F_y.ToSmartString(DataType.StressStrength,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    beta_eff.ToSmartString(DataType.Factor),
                    gamma.ToSmartString(DataType.Factor),
                    Q_f.ToSmartString(DataType.Factor),
                    theta.ToSmartString(DataType.Factor),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")},
                    "Eq. K3-7",
                    EQuationPriority.High);
            }
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Chord Wall Plastification.
        /// </summary>
        /// <param name="TimesFactor">If different from 1, a custom factor to apply.</param>
        /// <param name="F_y">Specified yield stress of chord [kgf/mm2] [double].</param>
        /// <param name="t">Thickness of chord [mm] [double].</param>
        /// <param name="beta_eff">See <see cref="EqRect_Kgap_ChordWallPlastification"/></param>
        /// <param name="gamma">Parameter gamma [double].</param>
        /// <param name="Q_f">See <see cref="EqRect_Kgap_ChordWallPlastification"/></param>
        /// <param name="theta">The acute angle between the branch and the chord (degrees) [double].</param>
        public static double Calc(double TimesFactor, double F_y, double t, double beta_eff, double gamma, double Q_f, double theta)
        {
            // Example with F_y=35, t=10, beta_eff=0.5, gamma=16, Q_f=1, theta=90 and factor 1:
            // 35·100·(9.8·0.5·4)·1/1 = 68600. With theta=30, sin is 0.5, so the result doubles to
            // 137200. A negative gamma makes Math.Pow(gamma, 0.5) NaN, and theta near 0 makes the
            // result very large.
            double Result = TimesFactor * (F_y * Math.Pow(t, 2) * (9.8 * beta_eff * Math.Pow(gamma,0.5)) * Q_f/ MathEx.SinDeg(theta));
            // The result is computed before this check, so disabling logging never changes the
            // returned value.
            if (IsLogginActive())
            {
                // The already computed Result is passed in, so the log shows exactly the value
                // returned.
                WriteToLog(TimesFactor, F_y, t, beta_eff, gamma, Q_f, theta, Result);
            }
            return Result;
        }

        /// <summary>
        /// Chord Wall Plastification.
        /// </summary>
        /// <param name="F_y">Specified yield stress of chord.</param>
        /// <param name="t">Thickness of chord.</param>
        /// <param name="beta_eff">See <see cref="EqRect_Kgap_ChordWallPlastification"/></param>
        /// <param name="gamma">Parameter gamma [double].</param>
        /// <param name="Q_f">See <see cref="EqRect_Kgap_ChordWallPlastification"/></param>
        /// <param name="theta">The acute angle between the branch and the chord (degrees) [double].</param>
        public static double Calc(double F_y, double t, double beta_eff, double gamma, double Q_f, double theta)
        {
            // This is the same formula as the factored overload without the multiplier, so it
            // gives the same result as that overload called with TimesFactor 1.
            double Result = F_y * Math.Pow(t, 2) * (9.8 * beta_eff * Math.Pow(gamma, 0.5)) * Q_f / MathEx.SinDeg(theta);
            if (IsLogginActive())
            {
                // A literal 1 is passed so WriteToLog picks the template without the factor.
                WriteToLog(1, F_y, t, beta_eff, gamma, Q_f, theta, Result);
            }
            return Result;
        }

        #endregion
    }
}
