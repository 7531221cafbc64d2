/*
 * Turns the characteristic pull-out resistance into its design value by dividing by the partial
 * factor, with an optional multiplier, and logs the division. The logged result is the very value
 * each overload returns, because logging runs after the computation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design resistance N_Rdp = N_Rkp/gamma_M, the characteristic value over its partial factor.
    /// Example: 30000/1.5 gives 20000.
    /// </summary>
    public class EqFastenerTensionPullOutFailureDesignResistance : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double N_Rkp, double gamma_M, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rdp"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_Rkp"), Nomenclature.DisplayName("gamma_M"), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_M.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rdp"), Nomenclature.DisplayName("N_Rkp"), Nomenclature.DisplayName("gamma_M"), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_M.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_Rkp, double gamma_M)
        {
            // The division happens before the multiplier. Example: factor 1.2, N_Rkp 21600 and
            // gamma_M 1.5 give 1.2*14400 = 17280. A gamma_M of zero gives infinity, and NaN when
            // N_Rkp is also zero.
            double Result = TimesFactor * (N_Rkp / gamma_M);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_Rkp, gamma_M, Result);
            return Result;
        }

        public static double Calc(double N_Rkp, double gamma_M)
        {
            // No range check on gamma_M: a value below 1 returns more than the characteristic
            // resistance.
            double Result = N_Rkp / gamma_M;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_Rkp, gamma_M, Result);
            return Result;
        }
    }
}
