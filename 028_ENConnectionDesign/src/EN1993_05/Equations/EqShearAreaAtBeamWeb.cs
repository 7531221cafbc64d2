/*
 * Returns 0.9 times h_p times t_w, optionally scaled by a factor, and logs the substituted
 * equation at Medium priority. Each Calc overload computes first and calls WriteToLog only when
 * logging is active. The factor-free overload routes through the same logging with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearAreaAtBeamWeb : EqEquation
    {
        /// <summary>
        /// Both lengths are printed with Length units and the result with Area units. The reference
        /// argument passed to AddEquationToLog is the integer 3 in both branches.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_p, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.9*{8}*{9}) = {7} * (0.9*{10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.cross_section_area_for_shear_resistance), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.height_section_part), Nomenclature.DisplayName(Symbol.thickness_of_the_web), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    3, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*{7}*{8} = 0.9*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.cross_section_area_for_shear_resistance), Nomenclature.DisplayName(Symbol.height_section_part), Nomenclature.DisplayName(Symbol.thickness_of_the_web), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    3, EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// 0.9*h_p*t_w
        /// </summary>
        public static double Calc(double TimesFactor, double h_p, double t_w)
        {
            // Example: h_p 200 and t_w 8 give 0.9 * 200 * 8 = 1440. A TimesFactor of 2 makes this
            // 2880.
            double Result = TimesFactor * (0.9 * h_p * t_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, t_w, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// 0.9*h_p*t_w
        /// </summary>
        public static double Calc(double h_p, double t_w)
        {
            // The product is not clamped, so a zero or negative length passes straight through to
            // the result.
            double Result = (0.9 * h_p * t_w);

            if (IsLogginActive())
            {
                WriteToLog(1, h_p, t_w, Result);
            }
                                                
            return Result;
        }
    }
}
