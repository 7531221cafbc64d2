/*
 * Computes the compression-flange force as the moment divided by the lever arm between flange
 * centres (h_b - t_fb), plus half the axial force, optionally scaled by a multiplier. Both Calc
 * overloads return that value and only while logging is active pass it to WriteToLog, which prints
 * the formula with the moment, lengths and forces in their display units. Any unit consistency
 * between M_Ed and the lengths must come from the caller, because the code divides the raw
 * numbers.
 */
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Equations;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Eurocode 3: SCI P398 p.45
    /// </summary>
    public class EqDesignForcesBeamCompressionFlange : EqEquation
    {
        /// <summary>
        /// Formats M_Ed as a moment and N_Ed and the result as forces; the arithmetic has already
        /// been done in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Ed, double h_b, double t_fb, double N_Ed, double Result)
        {
            // The factor is shown at placeholder 7 in both halves, moving the four values and the
            // result to 12 to 16.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * (({8})/({9} - {10}) + ({11}/2)) = {7} * (({12})/({13} - {14}) + ({15}/2)) = {5}{16}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.F_bfc), 
                    TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.MEd), 
                    Nomenclature.DisplayName(Symbol.hb), Nomenclature.DisplayName(Symbol.tfb),
                    Nomenclature.DisplayName(Symbol.NEd), M_Ed.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}"), 
                    h_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), t_fb.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    N_Ed.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force_kN, "{2}[", "]{2}") }, "SCI P398 p.45", EQuationPriority.High); }
            else { AddEquationToLog("{6} = ({7})/({8} - {9}) + ({10}/2) = ({11})/({12} - {13}) + ({14}/2) = {5}{15}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.F_bfc), 
                    Nomenclature.DisplayName(Symbol.MEd), 
                    Nomenclature.DisplayName(Symbol.hb), Nomenclature.DisplayName(Symbol.tfb),
                    Nomenclature.DisplayName(Symbol.NEd), M_Ed.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}"), 
                    h_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), t_fb.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    N_Ed.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force_kN, "{2}[", "]{2}") }, "SCI P398 p.45", EQuationPriority.High); }
        }

        /// <summary>
        /// The factor scales the whole sum, both the moment term and the axial term.
        /// </summary>
        public static double Calc(double TimesFactor, double M_Ed, double h_b, double t_fb, double N_Ed)
        { double Result = TimesFactor * (M_Ed / (h_b - t_fb) + N_Ed / 2); if (IsLogginActive()) { WriteToLog(TimesFactor, M_Ed, h_b, t_fb, N_Ed, Result); } return Result; }

        /// <summary>
        /// Example: M_Ed 3800, h_b 400, t_fb 20 and N_Ed 100 give 3800 / 380 + 50 = 60; h_b equal
        /// to t_fb divides by zero and yields infinity or NaN rather than throwing.
        /// </summary>
        public static double Calc(double M_Ed, double h_b, double t_fb, double N_Ed)
        { double Result = M_Ed / (h_b - t_fb) + N_Ed / 2; if (IsLogginActive()) { WriteToLog(1, M_Ed, h_b, t_fb, N_Ed, Result); } return Result; }
    }
}
