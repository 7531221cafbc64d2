/*
 * Computes the characteristic concrete edge resistance by multiplying V0_Rkc by the area ratio
 * A_cV/A0_cV and five psi factors, with an optional outer TimesFactor. Calc evaluates first; only
 * when logging is active does WriteToLog record the formula under EN 1992-4 Eq. 7.40. The result
 * symbol id 202 reappears as the input symbol in the log of
 * EqFastenerShearConcreteEdgeDesignResistance, which divides this resistance by gamma_Mc. The A_cV
 * and psi_alphaV inputs have the form of what EqFastenerShearConcreteEdgeActualProjectedArea and
 * EqFastenerShearAngleFactor compute.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance to concrete edge failure, V_Rk,c = V0_Rk,c * A_c,V/A0_c,V * psi_s,V * psi_h,V * psi_ec,V * psi_alpha,V * psi_re,V.
    /// </summary>
    public class EqFastenerShearConcreteEdgeCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// In the scaled template, the eight input values fill slots 16 to 23 and the result fills
        /// slot 24 (15 to 22 and 23 when unscaled). They match symbol slots 8 to 15 (7 to 14) in
        /// the same order. Adding or reordering a factor means shifting every later index in both
        /// templates and both arrays.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V0_Rkc, double A_cV, double A0_cV, double psi_sV, double psi_hV, double psi_ecV, double psi_alphaV, double psi_reV, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}*{11}*{12}*{13}*{14}*{15}) = {7} * ({16}*{17}/{18}*{19}*{20}*{21}*{22}*{23}) = {5}{24}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(202), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(205), NomenclatureFasteners.DisplayName(206), NomenclatureFasteners.DisplayName(204), NomenclatureFasteners.DisplayName(207), NomenclatureFasteners.DisplayName(208), NomenclatureFasteners.DisplayName(209), NomenclatureFasteners.DisplayName(210), NomenclatureFasteners.DisplayName(211), V0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_hV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_alphaV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_reV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.40", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/{9}*{10}*{11}*{12}*{13}*{14} = {15}*{16}/{17}*{18}*{19}*{20}*{21}*{22} = {5}{23}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(202), 
                        NomenclatureFasteners.DisplayName(205), NomenclatureFasteners.DisplayName(206), NomenclatureFasteners.DisplayName(204), NomenclatureFasteners.DisplayName(207), NomenclatureFasteners.DisplayName(208), NomenclatureFasteners.DisplayName(209), NomenclatureFasteners.DisplayName(210), NomenclatureFasteners.DisplayName(211), V0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_hV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_alphaV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_reV.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.40", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Multiplication runs left to right, so V0_Rkc·A_cV is divided by A0_cV before the psi
        /// factors apply. A0_cV = 0 gives infinity or NaN, and any zero factor zeroes the result.
        /// Example: 50 kN with an area ratio of 0.8, psi_alphaV = 1.2 and all other factors 1 gives
        /// 48 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double V0_Rkc, double A_cV, double A0_cV, double psi_sV, double psi_hV, double psi_ecV, double psi_alphaV, double psi_reV)
        {
            // For example, 40 kN with A_cV/A0_cV = 1.5 and all factors 1 gives 60 kN.
            double result = TimesFactor * (V0_Rkc * A_cV / A0_cV * psi_sV * psi_hV * psi_ecV * psi_alphaV * psi_reV);
            if (IsLogginActive()) WriteToLog(TimesFactor, V0_Rkc, A_cV, A0_cV, psi_sV, psi_hV, psi_ecV, psi_alphaV, psi_reV, result);
            return result;
        }

        /// <summary>
        /// Unscaled form with the same order of operations, logged with a factor of 1.
        /// </summary>
        public static double Calc(double V0_Rkc, double A_cV, double A0_cV, double psi_sV, double psi_hV, double psi_ecV, double psi_alphaV, double psi_reV)
        {
            double result = V0_Rkc * A_cV / A0_cV * psi_sV * psi_hV * psi_ecV * psi_alphaV * psi_reV;
            if (IsLogginActive()) WriteToLog(1, V0_Rkc, A_cV, A0_cV, psi_sV, psi_hV, psi_ecV, psi_alphaV, psi_reV, result);
            return result;
        }
    }
}
