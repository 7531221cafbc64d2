/*
 * Computes the characteristic blow-out resistance as N0_Rkcb times the area ratio A_cNb/A0_cNb
 * times three psi factors, optionally scaled by TimesFactor. Its inputs are the values produced by
 * the area, reference-area and psi-factor equations alongside it. Both Calc overloads compute
 * first and log only while IsLogginActive is true. WriteCalcToLog picks the factored or plain
 * template through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// N_Rk,cb = N0_Rk,cb*(A_c,Nb/A0_c,Nb)*psi_s,Nb*psi_g,Nb*psi_ec,Nb.
    /// </summary>
    public class EqFastenerTensionBlowOutCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// In the plain template the names occupy {6} to {12} and the values occupy {13} to {18},
        /// with the result at {19}. The factored template inserts TimesFactor at {7} and shifts
        /// everything after it by one.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N0_Rkcb, double A_cNb, double A0_cNb, double psi_sNb, double psi_gNb, double psi_ecNb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})*{11}*{12}*{13}) = {7} * ({14}*({15}/{16})*{17}*{18}*{19}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkcb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N0_Rkcb"), Nomenclature.DisplayName("A_cNb"), Nomenclature.DisplayName("A0_cNb"), Nomenclature.DisplayName("psi_sNb"), Nomenclature.DisplayName("psi_gNb"), Nomenclature.DisplayName("psi_ecNb"), N0_Rkcb.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sNb.ToSmartString(DataType.Unitless), psi_gNb.ToSmartString(DataType.Unitless), psi_ecNb.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}/{9})*{10}*{11}*{12} = {13}*({14}/{15})*{16}*{17}*{18} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkcb"), Nomenclature.DisplayName("N0_Rkcb"), Nomenclature.DisplayName("A_cNb"), Nomenclature.DisplayName("A0_cNb"), Nomenclature.DisplayName("psi_sNb"), Nomenclature.DisplayName("psi_gNb"), Nomenclature.DisplayName("psi_ecNb"), N0_Rkcb.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sNb.ToSmartString(DataType.Unitless), psi_gNb.ToSmartString(DataType.Unitless), psi_ecNb.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N0_Rkcb, double A_cNb, double A0_cNb, double psi_sNb, double psi_gNb, double psi_ecNb)
        {
            // Example: N0_Rkcb 20000, areas 30000/40000 = 0.75, psi factors 0.85, 1.0 and 0.8 give
            // 20000*0.75*0.85*1.0*0.8 = 10200. A zero reference area makes the ratio infinite, or
            // NaN if A_cNb is also zero.
            double Result = TimesFactor * (N0_Rkcb * (A_cNb / A0_cNb) * psi_sNb * psi_gNb * psi_ecNb);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N0_Rkcb, A_cNb, A0_cNb, psi_sNb, psi_gNb, psi_ecNb, Result);
            return Result;
        }

        /// <summary>
        /// The plain form uses the same product without a multiplier. It logs with factor 1.0 so
        /// the writer receives the factor the result implied.
        /// </summary>
        public static double Calc(double N0_Rkcb, double A_cNb, double A0_cNb, double psi_sNb, double psi_gNb, double psi_ecNb)
        {
            double Result = N0_Rkcb * (A_cNb / A0_cNb) * psi_sNb * psi_gNb * psi_ecNb;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N0_Rkcb, A_cNb, A0_cNb, psi_sNb, psi_gNb, psi_ecNb, Result);
            return Result;
        }
    }
}
