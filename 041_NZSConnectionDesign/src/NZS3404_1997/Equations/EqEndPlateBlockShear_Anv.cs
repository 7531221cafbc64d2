/*
 * Reduces a given area A_gv by (n_p - 0.5) * d_h * t_i, optionally scaled by a multiplier, and
 * logs the worked equation when logging is active. A_gv arrives already computed and is logged as
 * an Area. Calc only subtracts and optionally scales.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEndPlateBlockShear_Anv : EqEquation {
        /// <summary>
        /// The template groups the terms as ((n_p - 0.5) * d_h) * t_i, which gives the same product
        /// as the code's left-to-right multiplication.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_gv, double n_p, double d_h, double t_i, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - (({9} - 0.5)*{10})*{11}) = {7} * ({12} - (({13} - 0.5)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(31), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureMembers.DisplayName(25), NomenclatureMembers.DisplayName(219), NomenclatureMembers.DisplayName(66), NomenclatureMembers.DisplayName(310),
                    A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_p.ToSmartString(DataType.UnitlessMultiplier), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - (({8} - 0.5)*{9})*{10} = {11} - (({12} - 0.5)*{13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(31), NomenclatureMembers.DisplayName(25), NomenclatureMembers.DisplayName(219), NomenclatureMembers.DisplayName(66), NomenclatureMembers.DisplayName(310),
                    A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_p.ToSmartString(DataType.UnitlessMultiplier), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
        }
        /// <summary>
        /// TimesFactor scales the whole difference, not A_gv alone.
        /// </summary>
        public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_i) {
            var temp = TimesFactor * (A_gv - (n_p - 0.5) * d_h * t_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_gv, n_p, d_h, t_i, temp);
            return temp;
        }

        /// <summary>
        /// For n_p = 1, half a d_h * t_i is subtracted, and each further n_p removes one more full
        /// d_h * t_i. Take the 1750 from the EqEndPlateBlockShear_Agv example with n_p = 3, d_h =
        /// 22 and t_i = 10: 2.5 * 22 * 10 = 550, so the result is 1750 - 550 = 1200.
        /// </summary>
        public static double Calc(double A_gv, double n_p, double d_h, double t_i) {
            var temp = A_gv - (n_p - 0.5) * d_h * t_i;
            if (IsLogginActive())
                WriteToLog(1, A_gv, n_p, d_h, t_i, temp);
            return temp;
        }
    }

}
