/*
 * Multiplies the basic splitting resistance by the projected area ratio and four modifying factors
 * to give the characteristic splitting resistance, with an optional multiplier. N0_Rk,sp comes
 * from the single splitting equation, psi_s,N from the stress distribution factor, and psi_h,sp
 * from the member thickness factor. The output feeds the splitting design resistance. Like the
 * design resistances, it logs at High priority, while the factor equations use Medium.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// N_Rk,sp = N0_Rk,sp*(A_c,N/A0_c,N)*psi_s,N*psi_re,N*psi_ec,N*psi_h,sp.
    /// </summary>
    public class EqFastenerTensionSplittingCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Slots 15 to 21 hold the values in the same order as the symbol names in slots 8 to 14.
        /// Adding a factor therefore means adding both a name and a value and renumbering every
        /// later slot.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N0_Rksp, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_hsp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})*{11}*{12}*{13}*{14}) = {7} * ({15}*({16}/{17})*{18}*{19}*{20}*{21}) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rksp"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N0_Rksp"), Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("A0_cN"), Nomenclature.DisplayName("psi_sN"), Nomenclature.DisplayName("psi_reN"), Nomenclature.DisplayName("psi_ecN"), Nomenclature.DisplayName("psi_hsp"), N0_Rksp.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.Unitless), psi_reN.ToSmartString(DataType.Unitless), psi_ecN.ToSmartString(DataType.Unitless), psi_hsp.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}/{9})*{10}*{11}*{12}*{13} = {14}*({15}/{16})*{17}*{18}*{19}*{20} = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rksp"), Nomenclature.DisplayName("N0_Rksp"), Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("A0_cN"), Nomenclature.DisplayName("psi_sN"), Nomenclature.DisplayName("psi_reN"), Nomenclature.DisplayName("psi_ecN"), Nomenclature.DisplayName("psi_hsp"), N0_Rksp.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.Unitless), psi_reN.ToSmartString(DataType.Unitless), psi_ecN.ToSmartString(DataType.Unitless), psi_hsp.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N0_Rksp, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_hsp)
        {
            // Example: N0_Rk,sp = 44500, A_c,N/A0_c,N = 1, psi_s,N = 0.85, psi_re,N = psi_ec,N = 1
            // and psi_h,sp = 1.160 give about 43877. A0_c,N = 0 gives infinity or NaN rather than
            // an exception.
            double Result = TimesFactor * (N0_Rksp * (A_cN / A0_cN) * psi_sN * psi_reN * psi_ecN * psi_hsp);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N0_Rksp, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_hsp, Result);
            return Result;
        }

        public static double Calc(double N0_Rksp, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_hsp)
        {
            // Only the ratio of the two areas enters the result, so they must share a unit, but
            // which unit does not matter.
            double Result = N0_Rksp * (A_cN / A0_cN) * psi_sN * psi_reN * psi_ecN * psi_hsp;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N0_Rksp, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_hsp, Result);
            return Result;
        }
    }
}
