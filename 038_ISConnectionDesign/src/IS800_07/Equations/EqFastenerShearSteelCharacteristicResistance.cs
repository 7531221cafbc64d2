/*
 * Computes a characteristic shear resistance as the product k_50 * A_s * f_uk, optionally scaled
 * by a multiplier. Each Calc overload returns the product. Only when logging is active does it
 * pass the inputs and result to WriteToLog, which adds one medium-priority line through
 * EqEquation.AddEquationToLog. The unscaled overload logs with a multiplier of 1.0.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelCharacteristicResistance : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes either the multiplier form or the plain form, depending on MustApplyTimesFactor.
        /// The symbol labels come from NomenclatureFasteners keys and the numbers from the
        /// arguments. A_s is formatted as an area, f_uk as force per area and the result as a
        /// force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_50, double A_s, double f_uk, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k5), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.As), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.fuk), General.Core.DoubleExtension.ToSmartString(k_50, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(A_s, General.Core.DataType.area, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(f_uk, General.Core.DataType.force_by_lengthsquare, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k5), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.As), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.fuk), General.Core.DoubleExtension.ToSmartString(k_50, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(A_s, General.Core.DataType.area, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(f_uk, General.Core.DataType.force_by_lengthsquare, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// Example: TimesFactor 1.2, k_50 0.5, A_s 245 and f_uk 800 give 1.2 * 0.5 * 245 * 800 =
        /// 117600.
        /// </summary>
        public static double Calc(double TimesFactor, double k_50, double A_s, double f_uk)
        {
            double Result = TimesFactor*(k_50*A_s*f_uk);
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, k_50, A_s, f_uk, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Plain product with no multiplier. A zero in any input gives zero, and no input is
        /// checked for sign or range.
        /// </summary>
        public static double Calc(double k_50, double A_s, double f_uk)
        {
            double Result = k_50*A_s*f_uk;
            
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, k_50, A_s, f_uk, Result);
            }
            
            return Result;
        }
    }
}
