/*
 * Computes the rectangular hollow section form of the equivalent web rigid plate area: (d_ew +
 * 2*t_w + 1.6*t_wi + 2*c) times (t_w + 0.8*t_wi + 2*c), optionally scaled by a times factor. The
 * formula is logged when logging is active. Compared with the open-section form, it takes no t_f,
 * uses t_w in both brackets, and applies 0.8 rather than 1.6 to t_wi in the second bracket. The
 * result shares nomenclature entry 16 with that form.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //================================== EqBasePlateEquivalentWebRigidPlateAreaRHS ==================================
    public class EqBasePlateEquivalentWebRigidPlateAreaRHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_ew, double t_w, double t_wi, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + 2*{9} + 1.6*{10} + 2*{11})*({9} + 0.8*{10} + 2*{11})) = {7} * (({12} + 2*{13} + 1.6*{14} + 2*{15})*({13} + 0.8*{14} + 2*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(16), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(46), NomenclatureBasePlate.DisplayName(105), NomenclatureBasePlate.DisplayName(107), NomenclatureBasePlate.DisplayName(40), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
                return;
            }

            // Placeholders {8}, {9} and {10} (t_w, t_wi and c) recur in both brackets, as do their
            // values {12}–{14}, matching how Calc reuses them.
            AddEquationToLog("{6} = ({7} + 2*{8} + 1.6*{9} + 2*{10})*({8} + 0.8*{9} + 2*{10}) = ({11} + 2*{12} + 1.6*{13} + 2*{14})*({12} + 0.8*{13} + 2*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(16), NomenclatureBasePlate.DisplayName(46), NomenclatureBasePlate.DisplayName(105), NomenclatureBasePlate.DisplayName(107), NomenclatureBasePlate.DisplayName(40), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d_ew, double t_w, double t_wi, double c)
        {
            // Example: d_ew = 300, t_w = 8, t_wi = 20 and c = 5 give (300 + 16 + 32 + 10)*(8 + 16
            // + 10) = 358*34 = 12172. The parameter order here is d_ew, t_w, t_wi, c, unlike the
            // open-section overloads.
            double result = TimesFactor*((d_ew + 2*t_w + 1.6*t_wi + 2*c)*(t_w + 0.8*t_wi + 2*c));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_ew, t_w, t_wi, c, result);
            return result;
        }

        public static double Calc(double d_ew, double t_w, double t_wi, double c)
        {
            double result = ((d_ew + 2*t_w + 1.6*t_wi + 2*c)*(t_w + 0.8*t_wi + 2*c));
            // Logs with a factor of 1, which matches the unscaled product.
            if (IsLogginActive()) WriteToLog(1, d_ew, t_w, t_wi, c, result);
            return result;
        }
    }
}
