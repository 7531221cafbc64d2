/*
 * Computes a weld capacity as phiv_w × 4.0 × L_w_stiff, optionally multiplied as a whole by a
 * scale factor. When logging is active, it records the equation with symbols and substituted
 * values. The log formats phiv_w with the UT_DENSITY unit type and the weld length as a distance,
 * and shows the result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerCompressionWeldCapacity : EqEquation {
        private static void WriteToLog(double TimesFactor, double phiv_w, double L_w_stiff, double Result) {
            // Both templates share the value ordering: symbol names first, then phiv_w, L_w_stiff
            // and the result. The scaled form adds the factor as {7} and shifts every later index
            // by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*4.0*{9}) = {7} * ({10}*4.0*{11}) = {5}{12}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(107), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(122), NomenclatureStiffeners.DisplayName(082), phiv_w.ToSmartString(DataType.UT_DENSITY, "{2}[", "]{2}"), L_w_stiff.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
            else{
                AddEquationToLog("{6} = {7}*4.0*{8} = {9}*4.0*{10} = {5}{11}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(107), NomenclatureStiffeners.DisplayName(122), NomenclatureStiffeners.DisplayName(082), phiv_w.ToSmartString(DataType.UT_DENSITY, "{2}[", "]{2}"), L_w_stiff.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phiv_w, double L_w_stiff) {
            // Example: phiv_w 1.0 and L_w_stiff 200 give 1.0·4.0·200 = 800, which is then
            // multiplied by TimesFactor. The constant 4.0 sits inside the product, so it scales
            // linearly with both inputs.
            double result = TimesFactor * (phiv_w * 4.0d * L_w_stiff);
            if(IsLogginActive())
                WriteToLog(TimesFactor, phiv_w, L_w_stiff, result);
            return result;
        }

        public static double Calc(double phiv_w, double L_w_stiff) {
            // Unscaled form of the same product. Logging receives 1 as the factor.
            double result = phiv_w * 4.0d * L_w_stiff;
            if(IsLogginActive())
                WriteToLog(1, phiv_w, L_w_stiff, result);
            return result;
        }
    }
}
