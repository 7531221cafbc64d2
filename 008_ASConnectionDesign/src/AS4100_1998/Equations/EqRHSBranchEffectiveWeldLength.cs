/*
 * Computes an effective weld length for an RHS branch as 2·d_1/SinDeg(theta_1) + 2·b_e − 4·t_1,
 * optionally scaled by a factor, and logs it under ASI DG25 when logging is active. The depth term
 * is divided by the sine of the angle, so a smaller sine lengthens it. Both Calc overloads compute
 * the result first and then log it; the factor-free overload passes 1.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqRHSBranchEffectiveWeldLength : EqEquation
    {
        /// <summary>
        /// The log shows theta_1 as a plain number and formats the lengths as lengths. The literal
        /// symbol text written for the angle is "theta_i".
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double theta_1, double b_e, double t_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                AddEquationToLog("{6} = {7} * ((2*{8}/SinDeg({9})) + 2*{10} - 4*{11}) = {7} * ((2*{12}/SinDeg({13})) + 2*{14} - 4*{15}) = {5}{16}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "l_eff",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "d_1",
                                                 "theta_i",
                                                 "b_e",
                                                 "t_1",
                                                 d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 theta_1.ToSmartString(DataType.None),
                                                 b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "ASI DG25 Sec. 4.11.7", EQuationPriority.Medium);
            }
            else 
            { 
                AddEquationToLog("{6} = (2*{7}/SinDeg({8})) + 2*{9} - 4*{10} = (2*{11}/SinDeg({12})) + 2*{13} - 4*{14} = {5}{15}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "l_eff",
                                                 "d_1",
                                                 "theta_i",
                                                 "b_e",
                                                 "t_1",
                                                 d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 theta_1.ToSmartString(DataType.None),
                                                 b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "ASI DG25 Sec. 4.11.7", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double d_1, double theta_1, double b_e, double t_1)
        {   
            // Example: d_1 150 with SinDeg(theta_1) equal to 0.5 gives 600; b_e 80 adds 160 and
            // t_1 6 removes 24, giving 736 before the factor is applied.
            double Result = TimesFactor * (2 * d_1 / MathEx.SinDeg(theta_1) + 2 * b_e - 4 * t_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_1, theta_1, b_e, t_1, Result);
            return Result;
        }
        public static double Calc(double d_1, double theta_1, double b_e, double t_1)
        {   
            // The result can be negative when 4·t_1 exceeds the other two terms, and it becomes
            // infinite when the sine is 0.
            double Result = 2 * d_1 / MathEx.SinDeg(theta_1) + 2 * b_e - 4 * t_1;
            if (IsLogginActive()) WriteToLog(1, d_1, theta_1, b_e, t_1, Result);
            return Result;
        }
    }
}
