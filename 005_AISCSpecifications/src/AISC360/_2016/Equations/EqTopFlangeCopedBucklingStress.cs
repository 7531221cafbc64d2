/*
 * Computes a critical stress as the smaller of an elastic plate-buckling stress,
 * π²E/(12(1−ν²))·(t_w/h_o)²·k_1b, and F_y, then scales it by TimesFactor. While logging is active,
 * it records that Min expression symbolically and numerically under "Eq. 9-9". Because TimesFactor
 * is applied after the Min, the cap at F_y limits the unscaled stress, and the scaled result can
 * exceed F_y when TimesFactor is above 1. The overload without TimesFactor passes 1 to the logger.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

// ReSharper disable once InconsistentNaming
// ReSharper disable once CheckNamespace
namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 - Eq. 9-9
    /// </summary>
    public class EqTopFlangeCopedBucklingStress : EqEquation
    {
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double nu, double t_w, double h_o, double k_1b,
            double F_y, double Result)
        {
            // Both templates render the Min expression. The difference is whether the multiplier
            // wraps it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In these templates {1} pairs enclose exponents, so π{1}2{1} and
                // ({16}/{17}){1}2{1} mirror the Math.Pow calls. F_y is supplied as both a name
                // ({13}) and a value ({19}) because it is the second argument to Min.
                AddEquationToLog(
                    "{6} = {7} * (Min(π{1}2{1}*{8}/(12*(1 - {9}{1}2{1}))*({10}/{11}){1}2{1}*{12}, {13})) = {7} * (Min(π{1}2{1}*{14}/(12*(1 - {15}{1}2{1}))*({16}/{17}){1}2{1}*{18}, {19})) = {5}{20}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_cr_2), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.nu),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.kb_2), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    E.ToSmartString(DataType.ksi_Stress), nu.ToSmartString(), t_w.ToSmartString(DataType.in_Length),
                    h_o.ToSmartString(DataType.in_Length), k_1b.ToSmartString(), F_y.ToSmartString(DataType.ksi_Stress),
                    Result.ToSmartString(DataType.ksi_Stress) }, "Eq. 9-9", EQuationPriority.High);
            }
            else
            {
                // Without the multiplier, names fill {7}–{12}, values fill {13}–{18} and the
                // result fills {19}, formatted in ksi.
                AddEquationToLog(
                    "{6} = Min(π{1}2{1}*{7}/(12*(1 - {8}{1}2{1}))*({9}/{10}){1}2{1}*{11}, {12}) = Min(π{1}2{1}*{13}/(12*(1 - {14}{1}2{1}))*({15}/{16}){1}2{1}*{17}, {18}) = {5}{19}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_cr_2), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.nu), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.kb_2),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.ksi_Stress),
                    nu.ToSmartString(), t_w.ToSmartString(DataType.in_Length), h_o.ToSmartString(DataType.in_Length),
                    k_1b.ToSmartString(), F_y.ToSmartString(DataType.ksi_Stress),
                    Result.ToSmartString(DataType.ksi_Stress) }, "Eq. 9-9", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Units follow the log formats: E and F_y in ksi, t_w and h_o in inches, ν and k_1b
        /// unitless, with the result in ksi.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double nu, double t_w, double h_o, double k_1b,
            double F_y)
        {
            // Example: E 29000 ksi, ν 0.3, t_w 0.3 in, h_o 10 in, k_1b 1 give
            // 9.8696×29000/10.92×0.0009 ≈ 23.59 ksi, below F_y 50, so that value is kept. With t_w
            // 0.5 the elastic term becomes about 65.53 ksi and F_y 50 is returned instead.
            var Result = TimesFactor * MathEx.Min(Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) *
                                                  Math.Pow((t_w / h_o), 2) * k_1b, F_y);

            // The logger receives F_y separately because the template shows both candidates of the
            // Min, not just the selected one.
            if (IsLogginActive()) WriteToLog(TimesFactor, E, nu, t_w, h_o, k_1b, F_y, Result);

            return Result;
        }

        public static double Calc(double E, double nu, double t_w, double h_o, double k_1b, double F_y)
        {
            // This is the same Min without the outer multiplier. Its result can therefore never
            // exceed F_y unless the elastic term is below it.
            var Result = MathEx.Min(Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow((t_w / h_o), 2) *
                                    k_1b, F_y);

            if (IsLogginActive()) WriteToLog(1, E, nu, t_w, h_o, k_1b, F_y, Result);

            return Result;
        }
    }
}
