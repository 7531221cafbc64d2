/*
 * Computes the characteristic blow-out resistance by scaling the basic resistance with the area
 * ratio and three psi factors, and optionally by an extra factor. Each Calc overload computes
 * first and then, if IsLogginActive is true, sends all inputs and the result to WriteToLog.
 * WriteToLog prints the symbolic equation, then the substituted values, then the result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance to blow-out, N_Rk,cb = N0_Rk,cb * A_c,Nb/A0_c,Nb * psi_s,Nb * psi_g,Nb * psi_ec,Nb.
    /// </summary>
    public class EqFastenerTensionBlowOutCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// In the factored template, symbol names fill {8} to {13} and values fill {14} to {19}, in
        /// the same order as the product. The factor occupies {7} in both halves of the text. The
        /// result is formatted as a force, and the psi factors and the factor are formatted as
        /// ratios.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N0_Rkcb, double A_cNb, double A0_cNb, double psi_sNb, double psi_gNb, double psi_ecNb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}*{11}*{12}*{13}) = {7} * ({14}*{15}/{16}*{17}*{18}*{19}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(195), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(197), NomenclatureFasteners.DisplayName(126), NomenclatureFasteners.DisplayName(125), NomenclatureFasteners.DisplayName(198), NomenclatureFasteners.DisplayName(199), NomenclatureFasteners.DisplayName(200), N0_Rkcb.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sNb.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_gNb.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecNb.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.25", EQuationPriority.Low);
            }
            else
            {
                // Without the factor every index drops by one. Here the names run from {7} to {12}
                // and the values from {13} to {18}, so the two templates cannot share an index
                // layout.
                AddEquationToLog(
                    "{6} = {7}*{8}/{9}*{10}*{11}*{12} = {13}*{14}/{15}*{16}*{17}*{18} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(195), 
                        NomenclatureFasteners.DisplayName(197), NomenclatureFasteners.DisplayName(126), NomenclatureFasteners.DisplayName(125), NomenclatureFasteners.DisplayName(198), NomenclatureFasteners.DisplayName(199), NomenclatureFasteners.DisplayName(200), N0_Rkcb.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sNb.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_gNb.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecNb.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.25", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The whole product is multiplied by the factor. For example, 0.9 times a 60 kN product
        /// gives 54 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double N0_Rkcb, double A_cNb, double A0_cNb, double psi_sNb, double psi_gNb, double psi_ecNb)
        {
            // For example, 80 kN with A_cNb/A0_cNb = 0.75 and all factors 1 gives 60 kN.
            double result = TimesFactor * (N0_Rkcb * A_cNb / A0_cNb * psi_sNb * psi_gNb * psi_ecNb);
            if (IsLogginActive()) WriteToLog(TimesFactor, N0_Rkcb, A_cNb, A0_cNb, psi_sNb, psi_gNb, psi_ecNb, result);
            return result;
        }

        public static double Calc(double N0_Rkcb, double A_cNb, double A0_cNb, double psi_sNb, double psi_gNb, double psi_ecNb)
        {
            // The product is evaluated left to right: N0_Rkcb * A_cNb is formed first and then
            // divided by A0_cNb. A zero A0_cNb gives infinity or NaN. For example, 100 kN *
            // 90000/120000 * 0.85 * 1.2 * 1 = 76.5 kN.
            double result = N0_Rkcb * A_cNb / A0_cNb * psi_sNb * psi_gNb * psi_ecNb;
            if (IsLogginActive()) WriteToLog(1, N0_Rkcb, A_cNb, A0_cNb, psi_sNb, psi_gNb, psi_ecNb, result);
            return result;
        }
    }
}
