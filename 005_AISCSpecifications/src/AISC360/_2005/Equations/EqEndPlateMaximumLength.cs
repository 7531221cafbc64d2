/*
 * Computes a maximum length by subtracting from d both the larger of k_Top and d_ct and the larger
 * of k_Bot and d_cb, optionally scaled by TimesFactor, and logs the working when logging is
 * active. Each pair is reduced with MathEx.Max over a two-element array, which the log text
 * renders as max(). Both Calc overloads calculate before the IsLogginActive check and share one
 * WriteToLog, and the unfactored overload passes a factor of 1.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using System.Linq;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Length&quot; for clip angle employing a bearing type
    ///             connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*37-*37)
    /// 
    /// </summary>
    public class EqEndPlateMaximumLength : EqEquation
    {
        /// <summary>
        /// Receives the five inputs and the result, all formatted as lengths, so the log can show
        /// both the symbolic form with names and the substituted form with values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double k_Top, double d_ct, double k_Bot, double d_cb, double Result)
        {
            // The factored template places the factor at index 7, names at 8 to 12 and values at
            // 13 to 17. The unfactored template shifts each group down by one, so both arrays must
            // be kept aligned with their own text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - max({9}, {10}) - max({11}, {12})) = {7} * ({13} - max({14}, {15}) - max({16}, {17})) = {5}{18}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(386), 
                                         TimesFactor.ToSmartString(), 
                                         EquationNomenclatureAISC360.DisplayName(138), 
                                         EquationNomenclatureAISC360.DisplayName(350), 
                                         EquationNomenclatureAISC360.DisplayName(157), 
                                         EquationNomenclatureAISC360.DisplayName(342), 
                                         EquationNomenclatureAISC360.DisplayName(155), 
                                         d.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         k_Top.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         d_ct.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         k_Bot.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         d_cb.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "p. 10-49", 
                                 EQuationPriority.Low);
            }
            else
            {
                // This shorter template omits the factor; its substituted half repeats the same
                // max() groups with the values.
                AddEquationToLog("{6} = {7} - max({8}, {9}) - max({10}, {11}) = {12} - max({13}, {14}) - max({15}, {16}) = {5}{17}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(386), 
                                         EquationNomenclatureAISC360.DisplayName(138), 
                                         EquationNomenclatureAISC360.DisplayName(350), 
                                         EquationNomenclatureAISC360.DisplayName(157), 
                                         EquationNomenclatureAISC360.DisplayName(342), 
                                         EquationNomenclatureAISC360.DisplayName(155), 
                                         d.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         k_Top.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         d_ct.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         k_Bot.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         d_cb.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "p. 10-49", 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double d, double k_Top, double d_ct, double k_Bot, double d_cb)
        {
            // Example: d = 18, k_Top = 1.2, d_ct = 0, k_Bot = 1.2 and d_cb = 2 give 18 − 1.2 − 2 =
            // 14.8; with TimesFactor 0.5 the result is 7.4. The factor multiplies the whole
            // difference, not d alone.
            double B = (TimesFactor * ((d 
                        - MathExtensions.MathEx.Max(new double[] {
                                    k_Top, 
                                    d_ct})) 
                        - MathExtensions.MathEx.Max(new double[] {
                                    k_Bot, 
                                    d_cb})));
            // Nothing clamps the result, so if the two deductions exceed d the returned length is
            // negative and is logged as such.
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateMaximumLength.IsLogginActive())
            {
                WriteToLog(TimesFactor, d, k_Top, d_ct, k_Bot, d_cb, B);
            }
            return B;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc(double d, double k_Top, double d_ct, double k_Bot, double d_cb)
        {
            // This local factor of 1 exists only to pass to WriteToLog.
            double _TimesFactor = 1d;
            // Same expression without the factor. Each call allocates two small arrays for
            // MathEx.Max, as the factored overload does.
            double B = ((d 
                        - MathExtensions.MathEx.Max(new double[] {
                                    k_Top, 
                                    d_ct})) 
                        - MathExtensions.MathEx.Max(new double[] {
                                    k_Bot, 
                                    d_cb}));
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateMaximumLength.IsLogginActive())
            {
                // The log receives the inputs in declaration order, so k_Top must stay paired with
                // d_ct and k_Bot with d_cb to match the template's max() groups.
                WriteToLog(_TimesFactor, d, k_Top, d_ct, k_Bot, d_cb, B);
            }
            return B;
        }
    }
}
