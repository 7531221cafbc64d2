/*
 * Computes the characteristic splitting resistance by scaling the basic resistance with a
 * projected-area ratio and four reduction factors, and logs the substituted equation. The factors
 * are passed in already evaluated. The depth factor, for example, is the value returned by the
 * splitting depth-factor equation. The TimesFactor overload multiplies the whole product, and the
 * plain overload logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance to splitting, N_Rk,sp = N0_Rk,sp A_c,N/A0_c,N psi_s,N psi_re,N psi_ec,N psi_h,sp.
    /// </summary>
    public class EqFastenerTensionSplittingCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Force and area values are formatted with unit wrappers, while the psi factors are
        /// formatted as plain ratios. Both templates take the same value list, offset by one index
        /// when the TimesFactor slot is absent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N0_Rksp, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_hsp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}*{11}*{12}*{13}*{14}) = {7} * ({15}*{16}/{17}*{18}*{19}*{20}*{21}) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(221), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(219), NomenclatureFasteners.DisplayName(184), NomenclatureFasteners.DisplayName(177), NomenclatureFasteners.DisplayName(185), NomenclatureFasteners.DisplayName(178), NomenclatureFasteners.DisplayName(180), NomenclatureFasteners.DisplayName(220), N0_Rksp.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_reN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_hsp.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.23", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/{9}*{10}*{11}*{12}*{13} = {14}*{15}/{16}*{17}*{18}*{19}*{20} = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(221), 
                        NomenclatureFasteners.DisplayName(219), NomenclatureFasteners.DisplayName(184), NomenclatureFasteners.DisplayName(177), NomenclatureFasteners.DisplayName(185), NomenclatureFasteners.DisplayName(178), NomenclatureFasteners.DisplayName(180), NomenclatureFasteners.DisplayName(220), N0_Rksp.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), psi_sN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_reN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecN.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_hsp.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.23", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Evaluation runs left to right, so N0_Rksp * A_cN is formed before the division by A0_cN.
        /// A0_cN of zero is not checked, and double division then gives infinity or NaN. A case
        /// with reductions: 40 kN with a ratio of 0.75, psi_s,N = 0.9, psi_h,sp = 1.31 and the
        /// other factors 1 gives 40 * 0.75 * 0.9 * 1.31 = 35.37 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double N0_Rksp, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_hsp)
        {
            // For example, 44.5 kN with A_cN/A0_cN = 0.5 and all factors 1 gives 22.25 kN.
            double result = TimesFactor * (N0_Rksp * A_cN / A0_cN * psi_sN * psi_reN * psi_ecN * psi_hsp);
            if (IsLogginActive()) WriteToLog(TimesFactor, N0_Rksp, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_hsp, result);
            return result;
        }

        /// <summary>
        /// Same product without scaling; 1 is handed to WriteToLog.
        /// </summary>
        public static double Calc(double N0_Rksp, double A_cN, double A0_cN, double psi_sN, double psi_reN, double psi_ecN, double psi_hsp)
        {
            double result = N0_Rksp * A_cN / A0_cN * psi_sN * psi_reN * psi_ecN * psi_hsp;
            if (IsLogginActive()) WriteToLog(1, N0_Rksp, A_cN, A0_cN, psi_sN, psi_reN, psi_ecN, psi_hsp, result);
            return result;
        }
    }
}
