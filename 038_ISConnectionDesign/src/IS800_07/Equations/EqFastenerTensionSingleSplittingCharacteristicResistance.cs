/*
 * Takes the smaller of N_Rk,p and N0_Rk,c as the basic splitting resistance, with an optional
 * multiplier. It logs the comparison, both input forces and the outcome when logging is on. Its
 * output is the N0_Rk,sp input of the characteristic splitting resistance equation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// N0_Rk,sp = Min(N_Rk,p, N0_Rk,c). Example: Min(60000, 44500) gives 44500.
    /// </summary>
    public class EqFastenerTensionSingleSplittingCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Both inputs and the result are formatted as forces, so the inputs are expected in the
        /// same force unit.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N_Rkp, double N0_Rkc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N0_Rksp"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_Rkp"), Nomenclature.DisplayName("N0_Rkc"), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N0_Rksp"), Nomenclature.DisplayName("N_Rkp"), Nomenclature.DisplayName("N0_Rkc"), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.7", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N_Rkp, double N0_Rkc)
        {
            // The multiplier is applied after the minimum: TimesFactor = 0.9 with Min(60000,
            // 44500) gives 40050. Math.Min returns NaN if either input is NaN, so a finite value
            // never hides a NaN.
            double Result = TimesFactor * (Math.Min(N_Rkp, N0_Rkc));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_Rkp, N0_Rkc, Result);
            return Result;
        }

        public static double Calc(double N_Rkp, double N0_Rkc)
        {
            // When the inputs are equal, that common value is returned, and the log still shows
            // both.
            double Result = Math.Min(N_Rkp, N0_Rkc);
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_Rkp, N0_Rkc, Result);
            return Result;
        }
    }
}
