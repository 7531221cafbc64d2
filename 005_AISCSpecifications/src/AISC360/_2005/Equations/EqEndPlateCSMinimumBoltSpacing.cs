/*
 * Computes a minimum bolt spacing of three times d, optionally scaled by TimesFactor, and writes
 * the working to the equation log when logging is on. The result is computed before the log check,
 * so turning logging on or off never alters it. Both overloads share WriteToLog, and the
 * unfactored one passes a factor of 1.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Minimum Bolt Spacing&quot; for clip angle employing a
    ///             bearing type connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*40-*40)
    /// 
    /// </summary>
    public class EqEndPlateCSMinimumBoltSpacing : EqEquation
    {
        /// <summary>
        /// Both templates end with the formatted Result between two copies of the token at index 5
        /// and attach the same reference string. d and Result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            // Decides whether the printed equation shows the factor. The unfactored branch has one
            // fewer array entry, so its value indices are one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (3.0*{8}) = {7} * (3.0*{9}) = {5}{10}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(542), 
                                         TimesFactor.ToSmartString(), 
                                         EquationNomenclatureAISC360.DisplayName(138), 
                                         d.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "J3.3", 
                                 EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 3.0*{7} = 3.0*{8} = {5}{9}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(542), 
                                         EquationNomenclatureAISC360.DisplayName(138), 
                                         d.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "J3.3", 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            // Example: d = 0.75 and TimesFactor = 1 give 2.25; a factor of 1.2 gives 2.7. No range
            // check is made, so a zero or negative d passes straight through.
            double s_min = (TimesFactor * (3.0d * d));
            // Logging runs only after the value is fixed and receives exactly the inputs used.
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinimumBoltSpacing.IsLogginActive())
            {
                WriteToLog(TimesFactor, d, s_min);
            }
            return s_min;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc(double d)
        {
            // This local factor of 1 exists only for the log call. The formula omits it, so both
            // overloads agree when TimesFactor is 1.
            double _TimesFactor = 1d;
            double s_min = (3.0d * d);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinimumBoltSpacing.IsLogginActive())
            {
                WriteToLog(_TimesFactor, d, s_min);
            }
            return s_min;
        }
    }
}
