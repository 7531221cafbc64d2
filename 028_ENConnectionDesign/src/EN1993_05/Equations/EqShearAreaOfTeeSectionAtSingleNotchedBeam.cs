/*
 * Returns the tee area below a top notch: the web strip (h_b - d_nt - t_f) times t_w plus the
 * flange strip b times t_f. An optional outer factor can scale it, and the result is logged under
 * SCI P358 p.18, p.121. Each Calc overload computes first and calls WriteToLog only when logging
 * is active. The factor-free overload passes 1, and the result is labelled with the A_Tee symbol.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearAreaOfTeeSectionAtSingleNotchedBeam : EqEquation
    {
        /// <summary>
        /// The log reuses the t_f placeholder in both the web-depth subtraction and the flange
        /// term, so it mirrors the two uses of t_f in the arithmetic. b is labelled with the
        /// half_flange_width symbol.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_b, double d_nt, double t_f, double t_w, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9} - {10})*{11} + {12}*{10}) = {7} * (({13} - {14} - {15})*{16} + {17}*{15}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.A_Tee), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.height_of_the_cross_section), Nomenclature.DisplayName(Symbol.depth_of_the_notch_at_the_top_flange), Nomenclature.DisplayName(Symbol.flange_thickness), Nomenclature.DisplayName(Symbol.thickness_of_the_web), Nomenclature.DisplayName(Symbol.half_flange_width), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.18, p.121", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8} - {9})*{10} + {11}*{9} = ({12} - {13} - {14})*{15} + {16}*{14} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.A_Tee), Nomenclature.DisplayName(Symbol.height_of_the_cross_section), Nomenclature.DisplayName(Symbol.depth_of_the_notch_at_the_top_flange), Nomenclature.DisplayName(Symbol.flange_thickness), Nomenclature.DisplayName(Symbol.thickness_of_the_web), Nomenclature.DisplayName(Symbol.half_flange_width), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.18, p.121", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// ((h_b - d_nt - t_f)*t_w + b*t_f)
        /// </summary>
        public static double Calc(double TimesFactor, double h_b, double d_nt, double t_f, double t_w, double b)
        {
            // Example: h_b 400, d_nt 50, t_f 12, t_w 8, b 90 gives 338 * 8 + 90 * 12 = 2704 + 1080
            // = 3784. If d_nt plus t_f exceeds h_b, the web term goes negative and shrinks the
            // total.
            double Result = TimesFactor * ((h_b - d_nt - t_f) * t_w + b * t_f);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_b, d_nt, t_f, t_w, b, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// ((h_b - d_nt - t_f)*t_w + b*t_f)
        /// </summary>
        public static double Calc(double h_b, double d_nt, double t_f, double t_w, double b)
        {
            // Unfactored form: the same two strips, logged with a factor of 1.
            double Result = ((h_b - d_nt - t_f) * t_w + b * t_f);

            if (IsLogginActive())
            {
                WriteToLog(1, h_b, d_nt, t_f, t_w, b, Result);
            }
                                                
            return Result;
        }
    }
}
