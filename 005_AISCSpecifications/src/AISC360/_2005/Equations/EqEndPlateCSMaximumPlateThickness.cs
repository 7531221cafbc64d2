/*
 * Returns a fixed maximum plate thickness of one inch, scaled by TimesFactor, converted through
 * GlobalUnitSystem.Length.In and logged when logging is active. Neither Calc overload reads any
 * geometry; the value depends only on the factor and the unit system's inch length.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Maximum Plate Thickness&quot; for clip angle employing 
    ///             a bearing type connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*42-*42)
    /// 
    /// </summary>
    public class EqEndPlateCSMaximumPlateThickness : EqEquation
    {
        /// <summary>
        /// Placeholders 0 to 5 come from the six fixed tokens and 6 from the symbol name. No input
        /// values are shown, since the formula has none besides the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored template repeats the literal 1 inch on both sides and prints Result at
            // the end. The unfactored branch below writes only the constant, so the computed value
            // does not appear in that line.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1 {2}[in]{2}) = {7} * (1 {2}[in]{2}) = {5}{8}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(728), 
                                         TimesFactor.ToSmartString(), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "", 
                                 EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1 {2}[in]{2}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(728)}, 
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
            // Multiplying by GlobalUnitSystem.Length.In expresses one inch in the length unit of
            // the global unit system, keeping the result consistent with other lengths held there.
            // Example: TimesFactor = 2 gives two inches in that unit.
            double t_p_max = (TimesFactor * (1d * GlobalUnitSystem.Length.In));
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMaximumPlateThickness.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p_max);
            }
            return t_p_max;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc()
        {
            double _TimesFactor = 1d;
            // Same constant without the factor; _TimesFactor exists only to pass a factor of 1 to
            // WriteToLog.
            double t_p_max = (1d * GlobalUnitSystem.Length.In);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMaximumPlateThickness.IsLogginActive())
            {
                WriteToLog(_TimesFactor, t_p_max);
            }
            return t_p_max;
        }
    }
}
