/*
 * Computes the force left over after subtracting phiR_wy from N_cs, optionally scaled by a
 * multiplier. It logs the subtraction at medium priority, unlike the high-priority neighbouring
 * equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerCompressionWelds : EqEquation {
        /// <summary>
        /// Both templates show the two force symbols and their values. Only the scaled one wraps
        /// the difference in the factor slot {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_cs, double phiR_wy, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(107), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(090), NomenclatureStiffeners.DisplayName(118), N_cs.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}"), phiR_wy.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.Medium);
            }
            else{
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(107), NomenclatureStiffeners.DisplayName(090), NomenclatureStiffeners.DisplayName(118), N_cs.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}"), phiR_wy.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double N_cs, double phiR_wy) {
            // Example: N_cs 950 kN and phiR_wy 500 kN give 450 kN. If phiR_wy exceeds N_cs, the
            // result is negative and is returned as is, with no clamping to zero. The factor
            // multiplies the difference, not each term.
            double result = TimesFactor * (N_cs - phiR_wy);
            if(IsLogginActive())
                WriteToLog(TimesFactor, N_cs, phiR_wy, result);
            return result;
        }

        public static double Calc(double N_cs, double phiR_wy) {
            // Unscaled difference. Passes 1 as the factor when logging.
            double result = N_cs - phiR_wy;
            if(IsLogginActive())
                WriteToLog(1, N_cs, phiR_wy, result);
            return result;
        }
    }
}
