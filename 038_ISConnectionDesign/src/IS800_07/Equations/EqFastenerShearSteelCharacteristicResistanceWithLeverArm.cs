/*
 * Converts a characteristic bending resistance into a shear resistance through a lever arm, as
 * alpha_M * M_Rks / l, optionally scaled by a multiplier. Both Calc overloads compute first. Only
 * when logging is active do they pass the inputs and result to WriteToLog, which adds a
 * medium-priority line through EqEquation.AddEquationToLog. The unscaled overload logs with 1.0.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelCharacteristicResistanceWithLeverArm : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Picks the multiplier or plain format through MustApplyTimesFactor. M_Rks is displayed as
        /// a moment, l as a length, the result as a force and alpha_M without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_M, double M_Rks, double l, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.alphaM), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.MRk), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.l), General.Core.DoubleExtension.ToSmartString(alpha_M, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(M_Rks, General.Core.DataType.moment, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(l, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.alphaM), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.MRk), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.l), General.Core.DoubleExtension.ToSmartString(alpha_M, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(M_Rks, General.Core.DataType.moment, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(l, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// Example: TimesFactor 1, alpha_M 2, M_Rks 500 and l 25 give 1 * (2 * 500 / 25) = 40. l is
        /// not checked: with double division, zero gives infinity, or NaN if the numerator is also
        /// zero, rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_M, double M_Rks, double l)
        {
            double Result = TimesFactor*(alpha_M*M_Rks/l);
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_M, M_Rks, l, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Same ratio without a multiplier. A negative l flips the sign of the result, and a
        /// smaller l gives a larger shear value for the same moment.
        /// </summary>
        public static double Calc(double alpha_M, double M_Rks, double l)
        {
            double Result = alpha_M*M_Rks/l;
            
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, alpha_M, M_Rks, l, Result);
            }
            
            return Result;
        }
    }
}
