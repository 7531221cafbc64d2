/*
 * Computes a maximum bolt spacing as the circumference 2πr_2 divided by the bolt count, optionally
 * scaled by TimesFactor, and records the calculation in the equation log. Both Calc overloads
 * evaluate the formula first. Only then, if IsLogginActive reports logging on, do they hand the
 * inputs and result to WriteToLog, so logging never changes the returned value. The unfactored
 * overload logs with a factor of 1, so the same writer serves both paths.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using System;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Maximum Bolt Spacing&quot; for clip angle employing a bearing
    ///             type connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*41-*41)
    /// 
    /// </summary>
    public class EqEndPlateCSMaximumBoltSpacing : EqEquation
    {
        /// <summary>
        /// Builds one log line from a template whose placeholders 0 to 5 are filled by the six
        /// fixed tokens at the head of the array, and 6 onward by symbol names and formatted
        /// values. Lengths go through ToSmartString with the length data type so they carry unit
        /// markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_2, double N_bolts, double Result)
        {
            // MustApplyTimesFactor picks the template that prints the factor. The other branch
            // drops the factor, and its array shifts every later index down by one, so each array
            // must stay in step with its own template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((2.0*π*{8})/{9}) = {7} * ((2.0*π*{10})/{11}) = {5}{12}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(541), 
                                         TimesFactor.ToSmartString(), 
                                         EquationNomenclatureAISC360.DisplayName(636), 
                                         EquationNomenclatureAISC360.DisplayName(493), 
                                         r_2.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         N_bolts.ToSmartString(), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "HSS-1711 p. 90", 
                                 EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (2.0*π*{7})/{8} = (2.0*π*{9})/{10} = {5}{11}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(541), 
                                         EquationNomenclatureAISC360.DisplayName(636), 
                                         EquationNomenclatureAISC360.DisplayName(493), 
                                         r_2.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         N_bolts.ToSmartString(), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "HSS-1711 p. 90", 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double r_2, double N_bolts)
        {
            // Example: r_2 = 3, N_bolts = 4 and TimesFactor = 1 give 2π·3/4 ≈ 4.712. N_bolts of
            // zero is a floating division, so the result is infinity (or NaN when r_2 is also
            // zero) rather than an exception.
            double Q_bolt_spacing_max = (TimesFactor * ((2.0d * Math.PI * r_2) 
                        / N_bolts));
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMaximumBoltSpacing.IsLogginActive())
            {
                WriteToLog(TimesFactor, r_2, N_bolts, Q_bolt_spacing_max);
            }
            return Q_bolt_spacing_max;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc(double r_2, double N_bolts)
        {
            // Kept only so the log call below receives a factor of 1; the formula itself omits it.
            double _TimesFactor = 1d;
            double Q_bolt_spacing_max = ((2.0d * Math.PI * r_2) 
                        / N_bolts);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMaximumBoltSpacing.IsLogginActive())
            {
                WriteToLog(_TimesFactor, r_2, N_bolts, Q_bolt_spacing_max);
            }
            return Q_bolt_spacing_max;
        }
    }
}
