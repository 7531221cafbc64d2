/*
 * Adds 0.90·A_s·f_ys to the incoming force phiR_wy, with an optional multiplier applied to the
 * whole sum, and logs the substituted equation when logging is enabled. The two Calc overloads
 * differ only in that scaling. Both compute before logging, so the recorded result matches the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerCompressionCapacity : EqEquation {
        /// <summary>
        /// In the unscaled template the display names start at {7} rather than {8}, because no
        /// factor slot is needed. Values are formatted with force, area and stress unit types, so
        /// each one is shown in the active unit system.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiR_wy, double A_s, double f_ys, double Result) {
            if (MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * ({8} + 0.90*{9}*{10}) = {7} * ({11} + 0.90*{12}*{13}) = {5}{14}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(108), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(118), NomenclatureStiffeners.DisplayName(005), NomenclatureStiffeners.DisplayName(065), phiR_wy.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}"), A_s.ToSmartString(DataType.UT_AREA, "{2}[", "]{2}"), f_ys.ToSmartString(DataType.UT_STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
            else{
                AddEquationToLog("{6} = {7} + 0.90*{8}*{9} = {10} + 0.90*{11}*{12} = {5}{13}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(108), NomenclatureStiffeners.DisplayName(118), NomenclatureStiffeners.DisplayName(005), NomenclatureStiffeners.DisplayName(065), phiR_wy.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}"), A_s.ToSmartString(DataType.UT_AREA, "{2}[", "]{2}"), f_ys.ToSmartString(DataType.UT_STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phiR_wy, double A_s, double f_ys) {
            // Example: phiR_wy 500 kN, A_s 2000 mm² and f_ys 250 MPa give 500 kN + 0.90·2000·250 N
            // = 500 + 450 = 950 kN. The factor multiplies the full sum, not just the added term.
            double result = TimesFactor * (phiR_wy + 0.90d * A_s * f_ys);
            if(IsLogginActive())
                WriteToLog(TimesFactor, phiR_wy, A_s, f_ys, result);
            return result;
        }

        public static double Calc(double phiR_wy, double A_s, double f_ys) {
            // Performs no range checks. A negative or zero A_s passes straight through into the
            // sum.
            double result = phiR_wy + 0.90d * A_s * f_ys;
            if(IsLogginActive())
                WriteToLog(1, phiR_wy, A_s, f_ys, result);
            return result;
        }
    }
}
