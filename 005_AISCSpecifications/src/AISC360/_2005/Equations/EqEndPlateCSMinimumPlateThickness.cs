/*
 * Computes a minimum plate thickness as 3.09 times w_size divided by F_u, optionally scaled by
 * TimesFactor, and logs the substituted equation when logging is on. The two Calc overloads share
 * one formula and one WriteToLog, which picks its template through MustApplyTimesFactor. The
 * unfactored overload passes a factor of 1. The unit of the result follows from the units of
 * w_size and F_u as the caller supplies them.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Minimum Plate Thickness&quot; for clip angle employing a bearing 
    ///             type connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*39-*39)
    /// 
    /// </summary>
    public class EqEndPlateCSMinimumPlateThickness : EqEquation
    {
        /// <summary>
        /// w_size and Result are formatted as lengths and F_u as a stress, so the log shows each
        /// with its own unit marker.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w_size, double F_u, double Result)
        {
            // Each branch's array must match its template. The factored one has the factor at
            // index 7 and values from 10; the other has values from 9.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (3.09*{8}/{9}) = {7} * (3.09*{10}/{11}) = {5}{12}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(729), 
                                         TimesFactor.ToSmartString(), 
                                         EquationNomenclatureAISC360.DisplayName(784), 
                                         EquationNomenclatureAISC360.DisplayName(239), 
                                         w_size.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         F_u.ToSmartString(General.Core.DataType.UnitStress, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "", 
                                 EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 3.09*{7}/{8} = 3.09*{9}/{10} = {5}{11}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(729), 
                                         EquationNomenclatureAISC360.DisplayName(784), 
                                         EquationNomenclatureAISC360.DisplayName(239), 
                                         w_size.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         F_u.ToSmartString(General.Core.DataType.UnitStress, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")}, 
                                 "", 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double w_size, double F_u)
        {
            // Example: w_size = 0.25 and F_u = 58 give 3.09·0.25/58 ≈ 0.0133. F_u of zero is a
            // floating division and yields infinity (NaN if w_size is also zero), not an
            // exception.
            double t_p_min = (TimesFactor * ((3.09d * w_size) 
                        / F_u));
            // Logging comes after the value is fixed and receives the exact inputs used, so the
            // printed substitution matches the returned number.
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinimumPlateThickness.IsLogginActive())
            {
                WriteToLog(TimesFactor, w_size, F_u, t_p_min);
            }
            return t_p_min;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc(double w_size, double F_u)
        {
            double _TimesFactor = 1d;
            // Same expression without the factor. Multiplication happens before division, as in
            // the factored form, so both give identical results at a factor of 1.
            double t_p_min = ((3.09d * w_size) 
                        / F_u);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinimumPlateThickness.IsLogginActive())
            {
                WriteToLog(_TimesFactor, w_size, F_u, t_p_min);
            }
            return t_p_min;
        }
    }
}
