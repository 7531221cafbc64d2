/*
 * Computes (a_e3_ep - 0.5 * d_h) * t_i, optionally scaled by a multiplier, and logs the worked
 * equation with the result as Area when logging is active. Calc does the arithmetic before
 * checking IsLogginActive, so the returned value is the same with logging on or off.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEndPlateBlockShear_Ant : EqEquation {
        /// <summary>
        /// Both templates write the 0.5 literally. The multiplier version repeats TimesFactor in
        /// slot {7} on each side of the equation.
        /// </summary>
        static void WriteToLog(double TimesFactor, double a_e3_ep, double d_h, double t_i, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 0.5*{9})*{10}) = {7} * (({11} - 0.5*{12})*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(30), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureMembers.DisplayName(12), NomenclatureMembers.DisplayName(66), NomenclatureMembers.DisplayName(310),
                    a_e3_ep.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} - 0.5*{8})*{9} = ({10} - 0.5*{11})*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(30), NomenclatureMembers.DisplayName(12), NomenclatureMembers.DisplayName(66), NomenclatureMembers.DisplayName(310),
                    a_e3_ep.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double a_e3_ep, double d_h, double t_i) {
            var temp = TimesFactor * ((a_e3_ep - 0.5 * d_h) * t_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e3_ep, d_h, t_i, temp);
            return temp;
        }

        /// <summary>
        /// With a_e3_ep = 40, d_h = 22 and t_i = 10: 40 - 11 = 29, and multiplying by 10 gives 290.
        /// If d_h exceeds 2 * a_e3_ep the result is negative, and nothing here clamps it.
        /// </summary>
        public static double Calc(double a_e3_ep, double d_h, double t_i) {
            var temp = (a_e3_ep - 0.5 * d_h) * t_i;
            if (IsLogginActive())
                WriteToLog(1, a_e3_ep, d_h, t_i, temp);
            return temp;
        }
    }

}
