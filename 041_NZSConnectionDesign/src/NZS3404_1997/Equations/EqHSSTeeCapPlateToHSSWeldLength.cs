/*
 * Computes a length as the smaller of t_p + 2*t_w1 + 5*t_cp and half of P_o, optionally multiplied
 * by TimesFactor. When logging is active, the equation is written to the equation log under the
 * symbol ltotal at low priority. Both Calc overloads compute the value before logging, and the one
 * without a factor logs with 1.0. WriteToLog then uses MustApplyTimesFactor to choose whether the
 * factor appears in the printed line.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
//-----------------

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateToHSSWeldLength : EqEquation
    {
        /// <summary>
        /// All four inputs and the result are formatted as lengths. The six fixed leading strings
        /// hold slots 0 to 5, so ltotal is slot 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_cp, double P_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits in slot {7} and is printed on both the symbolic and the numeric
                // side, so the inputs run from 8 to 11 and their values from 12 to 15.
                AddEquationToLog("{6} = {7} * (Min({8} + 2*{9} + 5*{10}, 0.5*{11})) = {7} * (Min({12} + 2*{13} + 5*{14}, 0.5*{15})) = {5}{16}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.ltotal),//6
                                TimesFactor.ToSmartString(DataType.Integer),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_w1),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_cp),//10
                                NomenclatureMembers.DisplayName(NomenclatureMembers.P_o),//11
                                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),//12
                                t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),//13
                                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),//14
                                P_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),//15
                                
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//16
                                 },
                "ASI DG21 Sec. 4.11",EQuationPriority.Low);    
            }
            else
            {
                // Without the factor, the inputs take slots 7 to 10 and their values 11 to 14. Any
                // added entry must keep this order or the substituted numbers land on the wrong
                // symbols.
                AddEquationToLog("{6} = Min({7} + 2*{8} + 5*{9}, 0.5*{10}) = Min({11} + 2*{12} + 5*{13}, 0.5*{14}) = {5}{15}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.ltotal),//6
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_w1),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_cp),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.P_o),//10
                                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                                t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),//12
                                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),//13
                                P_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),//14
                                
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//15
                                 },
                "ASI DG21 Sec. 4.11", EQuationPriority.Low);      
            }
        }
        //-----------------

        public static double Calc(double TimesFactor, double t_p, double t_w1, double t_cp, double P_o)
        {
            // Example: t_p 10, t_w1 6, t_cp 12 gives 10 + 12 + 60 = 82. With P_o 200 the cap is
            // 100, so 82 is returned; with P_o 120 the cap of 60 wins. The factor scales whichever
            // term is smaller.
            var result = TimesFactor * MathEx.Min((t_p + 2*t_w1 + 5*t_cp),0.5*P_o );
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_p, t_w1, t_cp, P_o, result);}
            return result;
        }
        public static double Calc(double t_p, double t_w1, double t_cp, double P_o)
        {
            // The first term repeats the sum t_p + 2*t_w1 used by the punching-width equation and
            // adds five cap-plate thicknesses to it.
            var result = MathEx.Min((t_p + 2 * t_w1 + 5 * t_cp), 0.5*P_o);
            if (IsLogginActive()) { WriteToLog(1.0, t_p, t_w1, t_cp, P_o, result);}
            return result;
        }
    }
}
