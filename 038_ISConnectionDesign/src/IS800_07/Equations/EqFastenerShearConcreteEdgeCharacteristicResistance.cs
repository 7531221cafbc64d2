/*
 * Combines the basic edge resistance with the area ratio and five modification factors into the
 * characteristic resistance for concrete edge failure under shear. Its inputs carry the same
 * symbols that sibling equations produce: A_cV from the projected area equations, A0_cV from the
 * reference area, and psi_ecV, psi_alphaV and psi_reV from their own factor equations. The result
 * is logged with High priority, above the Medium priority of those inputs. Its symbol V_Rkc is the
 * input of the design resistance equation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// V_Rk,c = V0_Rk,c*(A_c,V/A0_c,V)*psi_s,V*psi_h,V*psi_ec,V*psi_alpha,V*psi_re,V.
    /// </summary>
    public class EqFastenerShearConcreteEdgeCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Both templates list the symbol names first and then the values in the same order, so
        /// adding a factor means adding it to both halves and renumbering every later placeholder.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V0_Rkc, double A_cV, double A0_cV, double psi_sV, double psi_hV, double psi_ecV, double psi_alphaV, double psi_reV, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})*{11}*{12}*{13}*{14}*{15}) = {7} * ({16}*({17}/{18})*{19}*{20}*{21}*{22}*{23}) = {5}{24}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Rkc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V0_Rkc"), Nomenclature.DisplayName("A_cV"), Nomenclature.DisplayName("A0_cV"), Nomenclature.DisplayName("psi_sV"), Nomenclature.DisplayName("psi_hV"), Nomenclature.DisplayName("psi_ecV"), Nomenclature.DisplayName("psi_alphaV"), Nomenclature.DisplayName("psi_reV"), V0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sV.ToSmartString(DataType.Unitless), psi_hV.ToSmartString(DataType.Unitless), psi_ecV.ToSmartString(DataType.Unitless), psi_alphaV.ToSmartString(DataType.Unitless), psi_reV.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}/{9})*{10}*{11}*{12}*{13}*{14} = {15}*({16}/{17})*{18}*{19}*{20}*{21}*{22} = {5}{23}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Rkc"), Nomenclature.DisplayName("V0_Rkc"), Nomenclature.DisplayName("A_cV"), Nomenclature.DisplayName("A0_cV"), Nomenclature.DisplayName("psi_sV"), Nomenclature.DisplayName("psi_hV"), Nomenclature.DisplayName("psi_ecV"), Nomenclature.DisplayName("psi_alphaV"), Nomenclature.DisplayName("psi_reV"), V0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sV.ToSmartString(DataType.Unitless), psi_hV.ToSmartString(DataType.Unitless), psi_ecV.ToSmartString(DataType.Unitless), psi_alphaV.ToSmartString(DataType.Unitless), psi_reV.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double V0_Rkc, double A_cV, double A0_cV, double psi_sV, double psi_hV, double psi_ecV, double psi_alphaV, double psi_reV)
        {
            // TimesFactor multiplies the finished product, not V0_Rkc alone; a zero in any factor
            // gives zero.
            double Result = TimesFactor * (V0_Rkc * (A_cV / A0_cV) * psi_sV * psi_hV * psi_ecV * psi_alphaV * psi_reV);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V0_Rkc, A_cV, A0_cV, psi_sV, psi_hV, psi_ecV, psi_alphaV, psi_reV, Result);
            return Result;
        }

        public static double Calc(double V0_Rkc, double A_cV, double A0_cV, double psi_sV, double psi_hV, double psi_ecV, double psi_alphaV, double psi_reV)
        {
            // Example: V0_Rkc = 20000, A_cV = 30000 and A0_cV = 45000 give 13333; with psi_sV =
            // psi_hV = psi_alphaV = 1, psi_ecV = 0.8 and psi_reV = 1.4, the result is
            // 13333*0.8*1.4 ≈ 14933. An A0_cV of zero makes the double division give infinity or
            // NaN rather than throw.
            double Result = V0_Rkc * (A_cV / A0_cV) * psi_sV * psi_hV * psi_ecV * psi_alphaV * psi_reV;
            if (IsLogginActive())
                WriteCalcToLog(1.0, V0_Rkc, A_cV, A0_cV, psi_sV, psi_hV, psi_ecV, psi_alphaV, psi_reV, Result);
            return Result;
        }
    }
}
