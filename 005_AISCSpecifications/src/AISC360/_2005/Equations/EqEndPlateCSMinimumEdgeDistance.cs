/*
 * Returns a constant minimum edge distance of 1.5 inches, expressed through
 * GlobalUnitSystem.Length.In and optionally scaled by TimesFactor, and logs it when logging is
 * active. Neither Calc overload takes geometry. The unfactored one differs only in passing 1 to
 * the shared WriteToLog.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Minimum Edge Distance&quot; for clip angle employing a bearing 
    ///             type connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*36-*36)
    /// 
    /// </summary>
    public class EqEndPlateCSMinimumEdgeDistance : EqEquation
    {
        /// <summary>
        /// Index 6 takes the symbol name for the result; indexes 0 to 5 are the six fixed tokens
        /// that every equation shown here puts at the head of its array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored template prints the factor, the literal 1.5 inch text twice and the
            // Result. The unfactored one prints only the constant, so the computed value does not
            // appear in that line.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5 {2}[in]{2}) = {7} * (1.5 {2}[in]{2}) = {5}{8}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(0), 
                                         TimesFactor.ToSmartString(), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "", 
                                 EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1.5 {2}[in]{2}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(0)}, 
                                 "", 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor = 2 gives 3 inches, held in the global unit system's length
            // unit; the local named k is returned as is.
            double k = (TimesFactor * (1.5d * GlobalUnitSystem.Length.In));
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinimumEdgeDistance.IsLogginActive())
            {
                WriteToLog(TimesFactor, k);
            }
            return k;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc()
        {
            double _TimesFactor = 1d;
            // Without a factor the value is exactly 1.5 times the unit system's inch length;
            // _TimesFactor of 1 is passed only to the log.
            double k = (1.5d * GlobalUnitSystem.Length.In);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinimumEdgeDistance.IsLogginActive())
            {
                WriteToLog(_TimesFactor, k);
            }
            return k;
        }
    }
}
