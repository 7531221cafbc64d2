/*
 * Subtracts half of d_h from s_p, optionally scaling the difference by a multiplier, and records
 * the worked equation when logging is active. The arithmetic runs before the IsLogginActive check,
 * so logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEndPlateAe2 : EqEquation {
        /// <summary>
        /// The multiplier template adds one slot for TimesFactor and wraps the difference in
        /// brackets. The other template shows the bare subtraction.
        /// </summary>
        static void WriteToLog(double TimesFactor, double s_p, double d_h, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(10), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureMembers.DisplayName(296),
                    NomenclatureMembers.DisplayName(66), s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
            else 
                AddEquationToLog("{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(10), NomenclatureMembers.DisplayName(296),
                    NomenclatureMembers.DisplayName(66), s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double s_p, double d_h) {
            var temp = TimesFactor * (s_p - d_h / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor,  s_p, d_h, temp);
            return temp;
        }

        /// <summary>
        /// With s_p = 70 and d_h = 22, the result is 70 - 11 = 59. The value turns negative once
        /// d_h exceeds twice s_p; no bound is enforced here.
        /// </summary>
        public static double Calc(double s_p, double d_h) {
            var temp = (s_p - d_h / 2);
            if (IsLogginActive())
                WriteToLog(1, s_p, d_h, temp);
            return temp;
        }
    }

}
