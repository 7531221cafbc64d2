/*
 * Computes an area as the product of two lengths built from section and plate dimensions: d_ew +
 * 2*t_f + 1.6*t_wi + 2*c times t_w + 1.6*t_wi + 2*c. An optional times factor scales the product,
 * and when logging is active the formula is recorded with every label and value. The result is
 * logged under nomenclature entry 16, the entry used for A_rw in the open-section and RHS
 * effective rigid bearing area equations. The input c is labelled with entry 40, the result entry
 * of the equivalent rigid cantilever outstand equation.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //================================== EqBasePlateEquivalentWebRigidPlateArea ==================================
    public class EqBasePlateEquivalentWebRigidPlateArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_ew, double t_f, double t_wi, double c, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The labels {10} and {11} (t_wi and c) and the values {15} and {16} appear in
                // both brackets, so each is listed once in the array even though it is used twice.
                AddEquationToLog("{6} = {7} * (({8} + 2*{9} + 1.6*{10} + 2*{11})*({12} + 1.6*{10} + 2*{11})) = {7} * (({13} + 2*{14} + 1.6*{15} + 2*{16})*({17} + 1.6*{15} + 2*{16})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(16), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(46), NomenclatureBasePlate.DisplayName(98), NomenclatureBasePlate.DisplayName(107), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(105), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog("{6} = ({7} + 2*{8} + 1.6*{9} + 2*{10})*({11} + 1.6*{9} + 2*{10}) = ({12} + 2*{13} + 1.6*{14} + 2*{15})*({16} + 1.6*{14} + 2*{15}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(16), NomenclatureBasePlate.DisplayName(46), NomenclatureBasePlate.DisplayName(98), NomenclatureBasePlate.DisplayName(107), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(105), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d_ew, double t_f, double t_wi, double c, double t_w)
        {
            // Example: d_ew = 300, t_f = 10, t_wi = 20, c = 5 and t_w = 8 give (300 + 20 + 32 +
            // 10)*(8 + 32 + 10) = 362*50 = 18100. The parameter order here is d_ew, t_f, t_wi, c,
            // t_w, which differs from the RHS variant, so callers must match each overload.
            double result = TimesFactor*((d_ew + 2*t_f + 1.6*t_wi + 2*c)*(t_w + 1.6*t_wi + 2*c));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_ew, t_f, t_wi, c, t_w, result);
            return result;
        }

        public static double Calc(double d_ew, double t_f, double t_wi, double c, double t_w)
        {
            double result = ((d_ew + 2*t_f + 1.6*t_wi + 2*c)*(t_w + 1.6*t_wi + 2*c));
            // Logs with a factor of 1, which matches the unscaled product.
            if (IsLogginActive()) WriteToLog(1, d_ew, t_f, t_wi, c, t_w, result);
            return result;
        }
    }
}
