/*
 * Computes a gross shear area as plate height times plate thickness, optionally scaled by a
 * multiplier. Each Calc overload computes and returns the value, and only when logging is active
 * hands the inputs and result to WriteToLog, which writes the substituted formula to the equation
 * log.
 */
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Equations;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Eurocode 3: SCI P358 p.118
    /// </summary>
    public class EqDesignFinPShearGrossArea : EqEquation
    {
        /// <summary>
        /// The first six array entries are marker tokens shared by every template in these classes,
        /// so symbol names and values start at placeholder 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double t_p, double Result)
        {
            // This template shows the factor at placeholder 7 in both halves, which moves every
            // later index up by one compared with the else template.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Av), 
                    TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.hp), 
                    Nomenclature.DisplayName(Symbol.tp), h_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), 
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.High); }
            else { AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Av), 
                    Nomenclature.DisplayName(Symbol.hp), 
                    Nomenclature.DisplayName(Symbol.tp), h_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), 
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.High); }
        }

        /// <summary>
        /// Example: factor 2, h_p 200 and t_p 10 give 2 * (200 * 10) = 4000.
        /// </summary>
        public static double Calc(double TimesFactor, double h_p, double t_p) 
        { double Result = TimesFactor * (h_p * t_p); if (IsLogginActive()) { WriteToLog(TimesFactor, h_p, t_p, Result); } return Result; }

        /// <summary>
        /// Passes 1 as the factor so this overload shares the same logging helper.
        /// </summary>
        public static double Calc(double h_p, double t_p) 
        { double Result = h_p * t_p; if (IsLogginActive()) { WriteToLog(1, h_p, t_p, Result); } return Result; }
    }
}
