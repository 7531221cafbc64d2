/*
 * Adjusts a tee area A_Tee by subtracting b times t_f and adding back half of t_f times (t_w plus
 * twice r_b), with an optional outer factor. The result is logged under SCI P358 p.18, p.124. Both
 * Calc overloads compute first, then call WriteToLog only when logging is active, and the
 * factor-free overload passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearAreaAtBeamWebSingleNotched : EqEquation
    {
        /// <summary>
        /// In the log, b is labelled with the half_flange_width symbol and r_b with the root radius
        /// symbol. The result is labelled A_t, and t_f is reused in two places in the template,
        /// matching the formula.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_Tee, double b, double t_f, double t_w, double r_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} - {9}*{10} + ({11} + 2.0*{12})*{10}/2.0) = {7} * ({13} - {14}*{15} + ({16} + 2.0*{17})*{15}/2.0) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.A_t), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.A_Tee), Nomenclature.DisplayName(Symbol.half_flange_width), Nomenclature.DisplayName(Symbol.flange_thickness), Nomenclature.DisplayName(Symbol.thickness_of_the_web), Nomenclature.DisplayName(Symbol.root_radius_between_the_web_and_the_flange), A_Tee.ToSmartString(DataType.Area, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.18, p.124", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8}*{9} + ({10} + 2.0*{11})*{9}/2.0 = {12} - {13}*{14} + ({15} + 2.0*{16})*{14}/2.0 = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.A_t), Nomenclature.DisplayName(Symbol.A_Tee), Nomenclature.DisplayName(Symbol.half_flange_width), Nomenclature.DisplayName(Symbol.flange_thickness), Nomenclature.DisplayName(Symbol.thickness_of_the_web), Nomenclature.DisplayName(Symbol.root_radius_between_the_web_and_the_flange), A_Tee.ToSmartString(DataType.Area, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.18, p.124", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// The factored overload scales the entire adjusted area, not just one term.
        /// </summary>
        static public double Calc(double TimesFactor, double A_Tee, double b, double t_f, double t_w, double r_b)
        {
            // By C# precedence the added term is ((t_w + 2*r_b) * t_f) / 2.0. Example: A_Tee 2000,
            // b 90, t_f 10, t_w 8, r_b 10 gives 2000 - 900 + 28 * 10 / 2 = 1240.
            double Result = TimesFactor * (A_Tee - b * t_f + (t_w + (2.0 * r_b)) * t_f / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_Tee, b, t_f, t_w, r_b, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// Unfactored form: the same expression, logged with a factor of 1.
        /// </summary>
        static public double Calc(double A_Tee, double b, double t_f, double t_w, double r_b)
        {
            // If b * t_f exceeds A_Tee plus the added term, the result is negative; no lower bound
            // is applied.
            double Result = (A_Tee - b * t_f + (t_w + (2.0 * r_b)) * t_f / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1, A_Tee, b, t_f, t_w, r_b, Result);
            }
                                                
            return Result;
        }
    }
}
