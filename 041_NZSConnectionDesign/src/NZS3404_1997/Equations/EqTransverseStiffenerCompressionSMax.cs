/*
 * Computes a spacing limit of three times d_1, optionally scaled as a whole by a multiplier. When
 * logging is active, it writes the equation and values as distances, tagged with its source page.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerCompressionSMax : EqEquation {
        private static void WriteToLog(double TimesFactor, double d_1, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (3.0*{8}) = {7} * (3.0*{9}) = {5}{10}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(136), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(035), d_1.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
            else{
                AddEquationToLog("{6} = 3.0*{7} = 3.0*{8} = {5}{9}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(136), NomenclatureStiffeners.DisplayName(035), d_1.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_1) {
            // Example: d_1 = 600 mm gives 1800 mm, and a TimesFactor of 0.5 would give 900 mm. A
            // zero or negative d_1 is returned scaled, with no check.
            double result = TimesFactor * (3.0d * d_1);
            if(IsLogginActive())
                WriteToLog(TimesFactor, d_1, result);
            return result;
        }

        public static double Calc(double d_1) {
            // Passes 1 as the factor when logging, so MustApplyTimesFactor alone decides whether
            // the multiplier form is printed.
            double result = 3.0d * d_1;
            if(IsLogginActive())
                WriteToLog(1, d_1, result);
            return result;
        }
    }
}
