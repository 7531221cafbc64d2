/*
 * Evaluates the basic shear breakout strength of one anchor with the empirical expression
 * 7*(l_e/d_a)^0.2*sqrt(d_a)*lambda_a*sqrt(f'c)*c_a1^1.5, which holds only with lengths in inches,
 * stress in psi and force in pounds. Calc strips units by dividing each input by
 * GlobalUnitSystem's inch or psi value and works on bare numbers. It then multiplies by
 * GlobalUnitSystem's pound, so the result is a force in the active units. When logging is active,
 * the same normalisation is printed explicitly, citing Eq. D-24.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Basic concrete breakout strength of a single anchor in shear in cracked concrete, 7(l_e/d_a)^0.2*d_a^1/2*lambda_a*f'c^1/2*c_a1^1.5 in lb, in and psi (ACI 318-08 Eq. D-24).
    /// </summary>
    public class EqAnchorShearBasicConcreteBreakout : EqEquation
    {
        /// <summary>
        /// The templates show each length over 1 in and f'c over 1 psi, so the log reads as the
        /// unit-stripped form that Calc evaluates. lambda_a is dimensionless and is printed without
        /// a unit.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double l_e, double d_a, double lambda_a, double f_c, double c_a1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (7*({8}/{9}){1}0.2{1}*({9}/(1 {2}[in]{2})){1}1/2{1}*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1}*({12}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2}) = {7} * (7*({13}/{14}){1}0.2{1}*({14}/(1 {2}[in]{2})){1}1/2{1}*{15}*({16}/(1 {2}[psi]{2})){1}1/2{1}*({17}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.l_e), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-24", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 7*({7}/{8}){1}0.2{1}*({8}/(1 {2}[in]{2})){1}1/2{1}*{9}*({10}/(1 {2}[psi]{2})){1}1/2{1}*({11}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2} = 7*({12}/{13}){1}0.2{1}*({13}/(1 {2}[in]{2})){1}1/2{1}*{14}*({15}/(1 {2}[psi]{2})){1}1/2{1}*({16}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.l_e), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-24", EQuationPriority.High);
        }

        /// <summary>
        /// Psi is built as pounds per square inch from GlobalUnitSystem, so f_c need not be stored
        /// in psi. d_a must be nonzero because it divides l_e. Example with l_e 8 in, d_a 1 in,
        /// lambda_a 1, f'c 4000 psi and c_a1 10 in: 7 * 1.516 * 1 * 1 * 63.25 * 31.62 ≈ 21,200 lb,
        /// then scaled by TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double l_e, double d_a, double lambda_a, double f_c, double c_a1)
        {
            double Result = TimesFactor * (7.0 * Math.Pow(l_e / d_a, 0.2) * Math.Sqrt(d_a / GlobalUnitSystem.Length.In) * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(c_a1 / GlobalUnitSystem.Length.In, 1.5) * GlobalUnitSystem.Force.lb);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, l_e, d_a, lambda_a, f_c, c_a1, Result);
            return Result;
        }

        /// <summary>
        /// Same expression without scaling. The l_e/d_a ratio needs no conversion because its units
        /// cancel. c_a1 enters with a 1.5 power, so doubling c_a1 multiplies the result by about
        /// 2.83.
        /// </summary>
        public static double Calc(double l_e, double d_a, double lambda_a, double f_c, double c_a1)
        {
            double Result = 7.0 * Math.Pow(l_e / d_a, 0.2) * Math.Sqrt(d_a / GlobalUnitSystem.Length.In) * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(c_a1 / GlobalUnitSystem.Length.In, 1.5) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive())
                WriteCalcToLog(1, l_e, d_a, lambda_a, f_c, c_a1, Result);
            return Result;
        }
    }
}
