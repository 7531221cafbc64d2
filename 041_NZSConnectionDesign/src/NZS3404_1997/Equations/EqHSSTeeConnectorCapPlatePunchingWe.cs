/*
 * Computes a width as t_p + 2*t_w1, optionally multiplied by TimesFactor, and logs it at low
 * priority under the symbol w_e when logging is active. The Calc overloads compute first, then
 * call WriteToLog, which uses MustApplyTimesFactor to decide whether to print the factor.
 */
using General.Core;
using ConnectionDesignFramework.Design;
//--------------------

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeConnectorCapPlatePunchingWe : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 are the fixed leading strings, so w_e is slot 6, and both inputs and the
        /// result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor {7} is repeated on the numeric side, which pushes the values to slots
                // 10 and 11.
                AddEquationToLog("{6} = {7} * ({8} + 2*{9}) = {7} * ({10} + 2*{11}) = {5}{12}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.w_e),//6
                                TimesFactor.ToSmartString(DataType.Integer),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_w1),//9
                                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                                t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                                
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//12
                                 },
                "ASI DG21 Sec. 4.11",EQuationPriority.Low);
            }
            else
            {
                // Without the factor, every slot shifts down by one, and the result moves to {11}.
                AddEquationToLog("{6} = {7} + 2*{8} = {9} + 2*{10} = {5}{11}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.w_e),//6
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_w1),//8
                                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),//9
                                t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                                
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//11
                                 },
                "ASI DG21 Sec. 4.11",EQuationPriority.Low);
            }
        }
        //-----------------

        public static double Calc(double TimesFactor, double t_p, double t_w1)
        {
            // Example: t_p 10 and t_w1 6 give 10 + 2*6 = 22, and a factor of 2 gives 44.
            var result = TimesFactor * (t_p + 2*t_w1);
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_p, t_w1, result); }
            return result;
        }
        public static double Calc(double t_p, double t_w1)
        {
            // The overload without a factor still logs, passing 1.0 so WriteToLog can choose the
            // unscaled form.
            var result = t_p + 2 * t_w1;
            if (IsLogginActive()) { WriteToLog(1.0, t_p, t_w1, result); }
            return result;
        }
    }
}
