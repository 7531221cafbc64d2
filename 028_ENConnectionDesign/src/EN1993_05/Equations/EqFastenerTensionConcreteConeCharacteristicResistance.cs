/*
 * Computes the characteristic concrete-cone resistance from the basic resistance, the area ratio
 * and four psi factors, optionally scaled by an extra factor. Each Calc overload computes first
 * and then, if IsLogginActive is true, passes every input and the result to WriteToLog. WriteToLog
 * prints the symbolic form, the substituted values and the result. The result feeds the design
 * resistance computed by the concrete-cone design equation.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance to concrete cone failure, N_Rk,c = N0_Rk,c * A_c,N/A0_c,N * psi_s,N * psi_re,N * psi_ec,N * psi_M,N.
    /// </summary>
    public class EqFastenerTensionConcreteConeCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// In the factored template, symbol names fill {8} to {14} and values fill {15} to {21}, in
        /// the product's order: basic resistance, actual area, reference area, then the psi
        /// factors. The factor appears at {7} in both halves.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N0_Rkc, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_MN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}*{11}*{12}*{13}*{14}) = {7} * ({15}*{16}/{17}*{18}*{19}*{20}*{21}) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(148), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(183), NomenclatureFasteners.DisplayName(184), NomenclatureFasteners.DisplayName(177), NomenclatureFasteners.DisplayName(185), NomenclatureFasteners.DisplayName(178), NomenclatureFasteners.DisplayName(180), NomenclatureFasteners.DisplayName(186), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_reN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_MN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.1", EQuationPriority.Low);
            }
            else
            {
                // Dropping the factor shifts the names to {7} to {13} and the values to {14} to
                // {20}. Any new term must be added to both templates and both index runs.
                AddEquationToLog(
                    "{6} = {7}*{8}/{9}*{10}*{11}*{12}*{13} = {14}*{15}/{16}*{17}*{18}*{19}*{20} = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(148), 
                        NomenclatureFasteners.DisplayName(183), NomenclatureFasteners.DisplayName(184), NomenclatureFasteners.DisplayName(177), NomenclatureFasteners.DisplayName(185), NomenclatureFasteners.DisplayName(178), NomenclatureFasteners.DisplayName(180), NomenclatureFasteners.DisplayName(186), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_reN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_MN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the full product. For example, 0.8 times a 50 kN product gives 40 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double N0_Rkc, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_MN)
        {
            // For example, 100 kN with A_cN/A0_cN = 0.5 and all factors 1 gives 50 kN.
            double result = TimesFactor * (N0_Rkc * A_cN / A0_cN * psi_sN * psi_reN * psi_ecN * psi_MN);
            if (IsLogginActive()) WriteToLog(TimesFactor, N0_Rkc, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_MN, result);
            return result;
        }

        public static double Calc(double N0_Rkc, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_MN)
        {
            // The product is evaluated left to right, with the area ratio divided after N0_Rkc *
            // A_cN. For example, 60 * 0.8 * 0.9 * 1.0 * 0.95 * 1.2 = 49.25 kN. A zero A0_cN yields
            // infinity or NaN.
            double result = N0_Rkc * A_cN / A0_cN * psi_sN * psi_reN * psi_ecN * psi_MN;
            if (IsLogginActive()) WriteToLog(1, N0_Rkc, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_MN, result);
            return result;
        }
    }
}
