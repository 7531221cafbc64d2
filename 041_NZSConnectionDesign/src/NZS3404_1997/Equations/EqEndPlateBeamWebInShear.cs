/*
 * Multiplies phi by 0.6 times f_yw, t_web and d_i, optionally scaled by a multiplier, and logs the
 * worked equation when logging is active. The log formats f_yw as FUnit, the two lengths as
 * Distance and the result as Force. Calc evaluates first and logs afterwards, so the return value
 * does not depend on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEndPlateBeamWebInShear : EqEquation {
        /// <summary>
        /// The template without a multiplier has no slot for TimesFactor. As a result, phi's
        /// display name sits in {7}, and every later index is one lower than in the multiplier
        /// template.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi, double f_yw, double t_web, double d_i, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(0.6*{9}*{10}*{11})) = {7} * ({12}*(0.6*{13}*{14}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(271), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureMembers.DisplayName(232), NomenclatureMembers.DisplayName(118),
                    NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(67), phi.ToSmartString(DataType.UnitlessMultiplier), f_yw.ToSmartString(DataType.FUnit, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*(0.6*{8}*{9}*{10}) = {11}*(0.6*{12}*{13}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(271), NomenclatureMembers.DisplayName(232), NomenclatureMembers.DisplayName(118),
                    NomenclatureMembers.DisplayName(320), NomenclatureMembers.DisplayName(67), phi.ToSmartString(DataType.UnitlessMultiplier), f_yw.ToSmartString(DataType.FUnit, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.5", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double phi, double f_yw, double t_web, double d_i) {
            var temp = TimesFactor * (phi * (0.6 * f_yw * t_web * d_i));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yw, t_web, d_i, temp);
            return temp;
        }

        /// <summary>
        /// The 0.6 is fixed in both the code and the template. With phi = 0.9, f_yw = 300, t_web =
        /// 8 and d_i = 400: 0.6 * 300 * 8 * 400 = 576000, and multiplying by 0.9 gives 518400.
        /// </summary>
        public static double Calc(double phi, double f_yw, double t_web, double d_i) {
            var temp = phi * (0.6 * f_yw * t_web * d_i);
            if (IsLogginActive())
                WriteToLog(1, phi, f_yw, t_web, d_i, temp);
            return temp;
        }
    }

}
