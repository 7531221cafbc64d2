/*
 * Returns 0.9 times the web depth left after subtracting both notch depths, times t_w, optionally
 * scaled by a factor. The result is logged under SCI P358 p.18, p.124. Each Calc overload computes
 * the area first and then calls WriteToLog only when logging is active; the factor-free overload
 * passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearAreaAtBeamWebDoubleNotched : EqEquation
    {
        /// <summary>
        /// The log shows the remaining depth as h_b minus both notch symbols, so all five inputs
        /// appear in symbolic and numeric form. The result is labelled with the A_v symbol.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_b, double d_nt, double d_nb, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.9*({8} - {9} - {10})*{11}) = {7} * (0.9*({12} - {13} - {14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.A_v), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.height_of_the_cross_section), Nomenclature.DisplayName(Symbol.depth_of_the_notch_at_the_top_flange), Nomenclature.DisplayName(Symbol.depth_of_the_notch_at_the_bottom_flange), Nomenclature.DisplayName(Symbol.thickness_of_the_web), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.18, p.124", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*({7} - {8} - {9})*{10} = 0.9*({11} - {12} - {13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.A_v), Nomenclature.DisplayName(Symbol.height_of_the_cross_section), Nomenclature.DisplayName(Symbol.depth_of_the_notch_at_the_top_flange), Nomenclature.DisplayName(Symbol.depth_of_the_notch_at_the_bottom_flange), Nomenclature.DisplayName(Symbol.thickness_of_the_web), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.18, p.124", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// The factored overload multiplies the whole bracket, including the 0.9, by TimesFactor.
        /// </summary>
        static public double Calc(double TimesFactor, double h_b, double d_nt, double d_nb, double t_w)
        {
            // Example: h_b 400, d_nt 50, d_nb 50, t_w 8 gives 0.9 * 300 * 8 = 2160. If the two
            // notches add up to more than h_b, the result goes negative, because nothing clamps
            // it.
            double Result = TimesFactor * (0.9 * (h_b - d_nt - d_nb) * t_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_b, d_nt, d_nb, t_w, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// Unfactored form: the same arithmetic as the factored overload, logged with a factor of
        /// 1.
        /// </summary>
        static public double Calc(double h_b, double d_nt, double d_nb, double t_w)
        {
            double Result = (0.9 * (h_b - d_nt - d_nb) * t_w);

            if (IsLogginActive())
            {
                WriteToLog(1, h_b, d_nt, d_nb, t_w, Result);
            }
                                                
            return Result;
        }
    }
}
