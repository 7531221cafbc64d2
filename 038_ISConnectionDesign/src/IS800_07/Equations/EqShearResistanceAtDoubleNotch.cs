/*
 * Computes the shear resistance of the web at a double notch from the notched shear area, the
 * yield stress and the partial safety factor. When logging is active, it also logs the substituted
 * equation. Both overloads compute before logging, and the plain one passes 1.0 as the factor. The
 * log entries carry priority High, and the result is formatted as a force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear resistance of the web at a double notch, A_v*f_y/(3^0.5*gamma_m0) (Cl. 8.4.1). Example:
    /// 2000*250/(3^0.5*1.1) gives 262432.
    /// </summary>
    public class EqShearResistanceAtDoubleNotch : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double A_vDN, double f_y, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/(3{1}0.5{1}*{10})) = {7} * ({11}*{12}/(3{1}0.5{1}*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_d"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_vDN"), Nomenclature.DisplayName("f_y"), Nomenclature.DisplayName("gamma_m0"), A_vDN.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 8.4.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}/(3{1}0.5{1}*{9}) = {10}*{11}/(3{1}0.5{1}*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_d"), Nomenclature.DisplayName("A_vDN"), Nomenclature.DisplayName("f_y"), Nomenclature.DisplayName("gamma_m0"), A_vDN.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 8.4.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_vDN, double f_y, double gamma_m0)
        {
            // Math.Sqrt(3.0) matches the 3^0.5 written in the template. gamma_m0 = 0 sends the
            // divisor to zero. A factor of 0.5 halves 262432 to 131216. The value equals the
            // notched area times the EqShearYieldingDesignStress stress for the same f_y and
            // partial factor.
            double Result = TimesFactor * (A_vDN * f_y / (Math.Sqrt(3.0) * gamma_m0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_vDN, f_y, gamma_m0, Result);
            return Result;
        }

        public static double Calc(double A_vDN, double f_y, double gamma_m0)
        {
            // Same result as the factored overload with 1.0. For example, 1500*250/(3^0.5*1.1)
            // gives about 196824.
            double Result = A_vDN * f_y / (Math.Sqrt(3.0) * gamma_m0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_vDN, f_y, gamma_m0, Result);
            return Result;
        }
    }
}
