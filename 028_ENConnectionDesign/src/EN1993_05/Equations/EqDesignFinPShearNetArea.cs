/*
 * Computes a net shear area: plate thickness times the plate height left after subtracting n_1
 * holes of diameter d_0, optionally scaled by a multiplier. Both Calc overloads return the value
 * and call WriteToLog only while logging is active, so no strings are built otherwise. The
 * argument order is thickness first and then height, the reverse of the gross-area equation, so
 * callers must not swap them.
 */
using System;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Equations;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Eurocode 3: SCI P358 p.118
    /// </summary>
    public class EqDesignFinPShearNetArea : EqEquation
    {
        /// <summary>
        /// The hole count is logged with Convert.ToString rather than a length format, so it
        /// appears as a plain integer between the two millimetre values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double h_p, int n_1, double d_0, double Result)
        {
            // The factor sits at placeholder 7 here, so the thickness, height, count and diameter
            // values sit one index later than in the else template.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Av_net), 
                    TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.tp), 
                    Nomenclature.DisplayName(Symbol.hp), Nomenclature.DisplayName(Symbol.n1), 
                    Nomenclature.DisplayName(Symbol.d0),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Convert.ToString(n_1),
                    d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.High); }
            else { AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Av_net), 
                    Nomenclature.DisplayName(Symbol.tp), Nomenclature.DisplayName(Symbol.hp), Nomenclature.DisplayName(Symbol.n1), 
                    Nomenclature.DisplayName(Symbol.d0),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Convert.ToString(n_1),
                    d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.High); }
        }

        public static double Calc(double TimesFactor, double t_p, double h_p, int n_1, double d_0)
        {
            // The int n_1 is promoted to double before multiplying, and nothing stops the result
            // going negative when n_1 * d_0 exceeds h_p.
            double Result = TimesFactor * (t_p * (h_p - n_1 * d_0)); if (IsLogginActive()) { WriteToLog(TimesFactor, t_p, h_p, n_1, d_0, Result); } return Result;
        }

        public static double Calc(double t_p, double h_p, int n_1, double d_0)
        {
            // Example: t_p 10, h_p 200, n_1 3 and d_0 22 give 10 * (200 - 66) = 1340.
            double Result = t_p * (h_p - n_1 * d_0); if (IsLogginActive()) { WriteToLog(1, t_p, h_p, n_1, d_0, Result); } return Result;
        }
    }
}
