/*
 * Computes a weld capacity per unit length as phi × 0.6 × f_uw × 0.7071 × t_w × k_r, optionally
 * times a multiplier. The working is logged under "Cl. 9.7.3.10.3" at high priority. Both Calc
 * overloads compute first and call WriteToLog only when IsLogginActive() is true. The overload
 * without a factor passes 1. WriteToLog formats f_uw as a stress, t_w as a length, phi and k_r as
 * unitless, and the result as force per length.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldCapacityPerUnitLength : EqEquation
    {

        /// <summary>
        /// Gives us the weld capacity per unit length based on Cl. 9.7.3.10.3
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_uw, double t_w, double k_r)
        {
            // The constants 0.6 and 0.7071 are applied as written and also appear literally in
            // both log templates. Changing either one means editing the code and both templates.
            // Example: factor 1, phi 0.8, f_uw 490, t_w 6 and k_r 1 give 0.48 × 490 = 235.2, then
            // × 0.7071 ≈ 166.31, then × 6 ≈ 997.9.
            var Result = TimesFactor * (phi * 0.6 * f_uw * 0.7071 * t_w * k_r);

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_uw, t_w, k_r, Result);

            return Result;
        }

        /// <summary>
        /// This gives the same result as the other overload with TimesFactor 1. It logs with 1 as
        /// the factor.
        /// </summary>
        public static double Calc(double phi, double f_uw, double t_w, double k_r)
        {
            var Result = (phi * 0.6 * f_uw * 0.7071 * t_w * k_r);

            // Log
            if (IsLogginActive()) WriteToLog(1, phi, f_uw, t_w, k_r, Result);

            return Result;
        }


        /// <summary>
        /// {6} = {7}*0.6*{8}*0.7071*{9}*{10} = {5}{11}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_w, double k_r, double Result)
        {
            // The factor branch wraps the expression in {7} * (...). That moves the value indices
            // to 12–16 instead of 11–15.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Positions 6–11 are the display names and the factor. Positions 12–16 are the
                // formatted phi, f_uw, t_w, k_r and the result, in the same order as in the
                // formula.
                AddEquationToLog(@"{6} = {7} * ({8}*0.6*{9}*0.7071*{10}*{11}) = {7} * ({12}*0.6*{13}*0.7071*{14}*{15}) = {5}{16}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureWelds.DisplayName(7), // 6
                             TimesFactor.ToSmartString(DataType.Unitless), // 7
                             NomenclatureWelds.DisplayName(6), // 8
                             NomenclatureWelds.DisplayName(0), // 9
                             NomenclatureWelds.DisplayName(10), // 10
                             NomenclatureWelds.DisplayName(1), // 11
                             phi.ToSmartString(DataType.Unitless), // 12
                             f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 13
                             t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 14
                             k_r.ToSmartString(DataType.Unitless), // 15
                             Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") // 16
                             },
                             "Cl. 9.7.3.10.3",
                             EQuationPriority.High
                    );
            }
            else
            {
                
                // Here the values start at index 11 because no factor slot precedes them.
                AddEquationToLog(@"{6} = {7}*0.6*{8}*0.7071*{9}*{10} = {11}*0.6*{12}*0.7071*{13}*{14} = {5}{15}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureWelds.DisplayName(7), // 6
                             NomenclatureWelds.DisplayName(6), // 7
                             NomenclatureWelds.DisplayName(0), // 8
                             NomenclatureWelds.DisplayName(10), // 9
                             NomenclatureWelds.DisplayName(1), // 10
                             phi.ToSmartString(DataType.Unitless), // 11
                             f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 12
                             t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                             k_r.ToSmartString(DataType.Unitless), // 14
                             Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") // 15
                             },
                             "Cl. 9.7.3.10.3",
                             EQuationPriority.High
                             );
            }

        }
    }



}
