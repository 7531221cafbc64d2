/*
 * Returns h_p times t_2 as a shear area, optionally scaled by a factor, and logs it at Medium
 * priority under SCI P358 p.128. Each Calc overload computes the product first, then calls
 * WriteToLog only when logging is active. The factor-free overload passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearAreaToPreventPunchingShear : EqEquation
    {
        /// <summary>
        /// Both lengths carry Length units and the result Area units. t_2 is labelled with the
        /// thickness_i_part symbol, and the result with the shear-resistance area symbol.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_p, double t_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.cross_section_area_for_shear_resistance), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.height_section_part), Nomenclature.DisplayName(Symbol.thickness_i_part), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.128", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.cross_section_area_for_shear_resistance), Nomenclature.DisplayName(Symbol.height_section_part), Nomenclature.DisplayName(Symbol.thickness_i_part), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.128", EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// h_p*t_2
        /// </summary>
        public static double Calc(double TimesFactor, double h_p, double t_2)
        {
            // Example: h_p 200 and t_2 10 give 2000. A TimesFactor of 1.5 makes this 3000.
            double Result = TimesFactor * (h_p * t_2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, t_2, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// h_p*t_2
        /// </summary>
        public static double Calc(double h_p, double t_2)
        {
            // Unlike the 0.9-reduced web shear area, no reduction factor is applied here; the area
            // is the plain product.
            double Result = (h_p * t_2);

            if (IsLogginActive())
            {
                WriteToLog(1, h_p, t_2, Result);
            }
                                                
            return Result;
        }
    }
}
