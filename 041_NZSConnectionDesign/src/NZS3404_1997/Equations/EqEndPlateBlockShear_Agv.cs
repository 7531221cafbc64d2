/*
 * Computes the area (a_e1_ep + (n_p - 1) * s_p) * t_i, optionally scaled by a multiplier. When
 * logging is active, it logs the worked equation with the result formatted as Area. Each Calc
 * overload computes first and calls WriteToLog only while IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEndPlateBlockShear_Agv : EqEquation {
        /// <summary>
        /// n_p is formatted as a unitless number, while the three lengths are formatted as
        /// Distance.
        /// </summary>
        static void WriteToLog(double TimesFactor, double a_e1_ep, double n_p, double s_p, double t_i, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(25), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureMembers.DisplayName(8), NomenclatureMembers.DisplayName(219), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(310), a_e1_ep.ToSmartString(DataType.Distance, "{2}[", "]{2}"), n_p.ToSmartString(DataType.UnitlessMultiplier), s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(25), NomenclatureMembers.DisplayName(8), NomenclatureMembers.DisplayName(219), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(310), a_e1_ep.ToSmartString(DataType.Distance, "{2}[", "]{2}"), n_p.ToSmartString(DataType.UnitlessMultiplier), s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
        }
        /// <summary>
        /// TimesFactor scales the whole area, after the multiplication by t_i.
        /// </summary>
        public static double Calc(double TimesFactor, double a_e1_ep, double n_p, double s_p, double t_i) {
            var temp = TimesFactor * ((a_e1_ep + (n_p - 1) * s_p) * t_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e1_ep, n_p, s_p, t_i, temp);
            return temp;
        }

        /// <summary>
        /// Only n_p - 1 spacings are added, so n_p = 1 leaves a_e1_ep * t_i and n_p = 0 subtracts
        /// one s_p. With a_e1_ep = 35, n_p = 3, s_p = 70 and t_i = 10: 35 + 2 * 70 = 175, and
        /// multiplying by 10 gives 1750.
        /// </summary>
        public static double Calc(double a_e1_ep, double n_p, double s_p, double t_i) {
            var temp = (a_e1_ep + (n_p - 1) * s_p) * t_i;
            if (IsLogginActive())
                WriteToLog(1, a_e1_ep, n_p, s_p, t_i, temp);
            return temp;
        }
    }

}
