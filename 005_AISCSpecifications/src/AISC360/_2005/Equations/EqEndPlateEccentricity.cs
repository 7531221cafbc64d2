/*
 * Computes an eccentricity as the sum of c and t_p, optionally scaled by TimesFactor, and writes
 * the equation and its numbers to the log when logging is on. Both Calc overloads compute before
 * checking IsLogginActive and share WriteToLog, and the unfactored one passes a factor of 1.
 * Logging therefore has no effect on the returned value.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Eccentricity&quot; for clip angle employing a bearing type 
    ///             connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*35-*35)
    /// 
    /// </summary>
    public class EqEndPlateEccentricity : EqEquation
    {
        /// <summary>
        /// c, t_p and Result are all formatted as lengths, so the two inputs must share one length
        /// unit for the sum to make sense.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c, double t_p, double Result)
        {
            // The factored template prints the factor at index 7 with names at 8 and 9 and values
            // at 10 and 11. The unfactored template moves names to 7 and 8 and values to 9 and 10.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Because an integer 11 sits in the reference position, overload resolution
                // selects an AddEquationToLog overload that takes an int there.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(188), 
                                         TimesFactor.ToSmartString(), 
                                         EquationNomenclatureAISC360.DisplayName(102), 
                                         EquationNomenclatureAISC360.DisplayName(726), 
                                         c.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         t_p.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 11, 
                                 EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(188), 
                                         EquationNomenclatureAISC360.DisplayName(102), 
                                         EquationNomenclatureAISC360.DisplayName(726), 
                                         c.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         t_p.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 11, 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double c, double t_p)
        {
            // The factor multiplies the whole sum. Example: c = 1.5, t_p = 0.5 and a factor of 1.2
            // give 2.4; with no factor the result is 2.0. Inputs are not range-checked, so a
            // negative c reduces the sum.
            double g = (TimesFactor * (c + t_p));
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateEccentricity.IsLogginActive())
            {
                WriteToLog(TimesFactor, c, t_p, g);
            }
            return g;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc(double c, double t_p)
        {
            double _TimesFactor = 1d;
            // Same sum without the factor; _TimesFactor is passed only to the log.
            double g = (c + t_p);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateEccentricity.IsLogginActive())
            {
                WriteToLog(_TimesFactor, c, t_p, g);
            }
            return g;
        }
    }
}
