/*
 * Scales the basic cone resistance of a single anchor by the ratio of actual to reference
 * projected area and by four reduction factors, giving the characteristic concrete cone resistance
 * in tension. Each Calc overload computes the product once. When logging is on, it passes all
 * inputs to WriteCalcToLog, which writes the symbolic formula, the substituted values with their
 * units and the result. All values are double, so a zero A0_cN yields infinity or NaN rather than
 * an exception.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// N_Rk,c = N0_Rk,c*(A_c,N/A0_c,N)*psi_s,N*psi_re,N*psi_ec,N*psi_M,N.
    /// </summary>
    public class EqFastenerTensionConcreteConeCharacteristicResistance : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double N0_Rkc, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_MN, double Result)
        {
            // The two templates differ only in wrapping the product in the multiplier. In the
            // scaled form the multiplier takes slot {7}, which shifts every later index by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})*{11}*{12}*{13}*{14}) = {7} * ({15}*({16}/{17})*{18}*{19}*{20}*{21}) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N0_Rkc"), Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("A0_cN"), Nomenclature.DisplayName("psi_sN"), Nomenclature.DisplayName("psi_reN"), Nomenclature.DisplayName("psi_ecN"), Nomenclature.DisplayName("psi_MN"), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.Unitless), psi_reN.ToSmartString(DataType.Unitless), psi_ecN.ToSmartString(DataType.Unitless), psi_MN.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}/{9})*{10}*{11}*{12}*{13} = {14}*({15}/{16})*{17}*{18}*{19}*{20} = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkc"), Nomenclature.DisplayName("N0_Rkc"), Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("A0_cN"), Nomenclature.DisplayName("psi_sN"), Nomenclature.DisplayName("psi_reN"), Nomenclature.DisplayName("psi_ecN"), Nomenclature.DisplayName("psi_MN"), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.Unitless), psi_reN.ToSmartString(DataType.Unitless), psi_ecN.ToSmartString(DataType.Unitless), psi_MN.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N0_Rkc, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_MN)
        {
            // Example: N0_Rkc = 40000, A_cN = 75000, A0_cN = 90000 and all psi at 1.0 give
            // 40000*0.8333 = 33333. With psi_sN = 0.9 the result falls to 30000. Every term
            // multiplies, so a single factor of zero makes the resistance zero.
            double Result = TimesFactor * (N0_Rkc * (A_cN / A0_cN) * psi_sN * psi_reN * psi_ecN * psi_MN);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N0_Rkc, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_MN, Result);
            return Result;
        }

        public static double Calc(double N0_Rkc, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_MN)
        {
            // Same product as the scaled form but without the multiplier. The log receives 1.0 as
            // the factor.
            double Result = N0_Rkc * (A_cN / A0_cN) * psi_sN * psi_reN * psi_ecN * psi_MN;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N0_Rkc, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_MN, Result);
            return Result;
        }
    }
}
