/*
 * Returns omega_2 unchanged as the reduction factor omega, optionally multiplied by TimesFactor.
 * Both overloads compute first and then log through WriteCalcToLog when logging is active. The
 * caller decides that beta equals 2 and picks this case.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// omega = omega_2 for beta = 2.
    /// </summary>
    public class EqReductionFactorCase5 : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double omega_2, double Result)
        {
            // {7} is repeated so that the factor appears in both the symbolic part and the numeric
            // part of the logged line.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("omega_2"), omega_2.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), Nomenclature.DisplayName("omega_2"), omega_2.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double omega_2)
        {
            // Example: TimesFactor 1.1 and omega_2 0.6 give 0.66.
            double Result = TimesFactor * (omega_2);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, omega_2, Result);
            return Result;
        }

        public static double Calc(double omega_2)
        {
            // Without a factor the input is returned as passed and logged with factor 1.0.
            double Result = omega_2;
            if (IsLogginActive())
                WriteCalcToLog(1.0, omega_2, Result);
            return Result;
        }
    }
}
