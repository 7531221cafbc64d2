/*
 * Computes omega = 1 + 2*(1 - beta)*(1 - omega_1), optionally scaled by TimesFactor. The value is
 * returned and, only while logging is active, written in symbolic and numeric form under "EN
 * 1993-1-8 Table 6.3". Neither overload checks that beta lies in the range this case is meant for.
 * The caller selects this case.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// omega = 1 + 2*(1 - beta)*(1 - omega_1) for 0.5 < beta < 1. Example: omega_1 = 0.8, beta = 0.75 give
    /// 1.1.
    /// </summary>
    public class EqReductionFactorCase2 : EqEquation
    {
        /// <summary>
        /// The array holds omega_1 before beta, but the templates reference beta ({9}, value {11})
        /// first so that the printed formula reads in its usual order.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double omega_1, double beta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1 + 2*(1 - {9})*(1 - {8})) = {7} * (1 + 2*(1 - {11})*(1 - {10})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("omega_1"), Nomenclature.DisplayName("beta"), omega_1.ToSmartString(DataType.Unitless), beta.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1 + 2*(1 - {8})*(1 - {7}) = 1 + 2*(1 - {10})*(1 - {9}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), Nomenclature.DisplayName("omega_1"), Nomenclature.DisplayName("beta"), omega_1.ToSmartString(DataType.Unitless), beta.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double omega_1, double beta)
        {
            // Example: omega_1 0.5 and beta 0.6 give 1 + 2*0.4*0.5 = 1.4. With TimesFactor 2 the
            // result is 2.8.
            double Result = TimesFactor * (1.0 + 2.0 * (1.0 - beta) * (1.0 - omega_1));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, omega_1, beta, Result);
            return Result;
        }

        public static double Calc(double omega_1, double beta)
        {
            // The unscaled result is logged with a factor of 1.0.
            double Result = 1.0 + 2.0 * (1.0 - beta) * (1.0 - omega_1);
            if (IsLogginActive())
                WriteCalcToLog(1.0, omega_1, beta, Result);
            return Result;
        }
    }
}
