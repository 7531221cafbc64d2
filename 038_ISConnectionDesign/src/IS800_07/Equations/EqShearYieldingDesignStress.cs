/*
 * Computes the design shear stress from the yield stress and a partial safety factor, scaled by an
 * optional factor. When logging is active, it also logs the equation. Both overloads compute
 * before logging, and the plain one passes 1.0 as the factor. The inputs and result are formatted
 * as stresses, and gamma_m as unitless.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design shear stress by yielding, f_y/(3^0.5*gamma_m). Example: 250/(3^0.5*1.1) gives 131.22.
    /// </summary>
    public class EqShearYieldingDesignStress : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double f_y, double gamma_m, double Result)
        {
            // The factored template places the factor outside the parentheses, so every value
            // placeholder sits one index above its plain counterpart.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/(3{1}0.5{1}*{9})) = {7} * ({10}/(3{1}0.5{1}*{11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_vd"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("f_y"), Nomenclature.DisplayName("gamma_m"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 8.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/(3{1}0.5{1}*{8}) = {9}/(3{1}0.5{1}*{10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_vd"), Nomenclature.DisplayName("f_y"), Nomenclature.DisplayName("gamma_m"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 8.4.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double f_y, double gamma_m)
        {
            // gamma_m = 1.25 gives 250/(1.732*1.25) = 115.47. gamma_m = 0 makes the divisor zero.
            // Multiplying the result by an area gives the same value as the notch resistance
            // equations above.
            double Result = TimesFactor * (f_y / (Math.Sqrt(3.0) * gamma_m));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, f_y, gamma_m, Result);
            return Result;
        }

        public static double Calc(double f_y, double gamma_m)
        {
            double Result = f_y / (Math.Sqrt(3.0) * gamma_m);
            if (IsLogginActive())
                WriteCalcToLog(1.0, f_y, gamma_m, Result);
            return Result;
        }
    }
}
