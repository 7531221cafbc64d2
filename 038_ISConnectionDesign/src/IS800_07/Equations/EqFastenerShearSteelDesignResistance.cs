/*
 * Turns a characteristic shear resistance into a design resistance by dividing V_Rks by gamma_Ms,
 * optionally scaled by a multiplier. Each Calc overload computes first. Only when logging is
 * active does it hand the inputs and result to WriteToLog, which writes one medium-priority line;
 * the unscaled overload logs with 1.0.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelDesignResistance : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Uses the multiplier format when MustApplyTimesFactor accepts the value; otherwise it
        /// shows the plain quotient. V_Rks and the result are shown as forces, and gamma_Ms without
        /// a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Rks, double gamma_Ms, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRd), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.gammaMs), General.Core.DoubleExtension.ToSmartString(V_Rks, General.Core.DataType.force, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(gamma_Ms, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRd), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.gammaMs), General.Core.DoubleExtension.ToSmartString(V_Rks, General.Core.DataType.force, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(gamma_Ms, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// Example: TimesFactor 1, V_Rks 60 and gamma_Ms 1.25 give 60 / 1.25 = 48.
        /// </summary>
        public static double Calc(double TimesFactor, double V_Rks, double gamma_Ms)
        {
            double Result = TimesFactor*(V_Rks/gamma_Ms);
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, V_Rks, gamma_Ms, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// gamma_Ms is not checked. Zero gives an infinite or NaN result through double division,
        /// and any value below 1 makes the result larger than V_Rks.
        /// </summary>
        public static double Calc(double V_Rks, double gamma_Ms)
        {
            double Result = V_Rks/gamma_Ms;
            
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, V_Rks, gamma_Ms, Result);
            }
            
            return Result;
        }
    }
}
