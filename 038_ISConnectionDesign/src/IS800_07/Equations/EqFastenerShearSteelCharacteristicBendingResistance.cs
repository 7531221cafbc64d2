/*
 * Computes a characteristic bending resistance as 1.5 * W_el * f_yk, with an optional multiplier
 * on the whole product. Both Calc overloads compute the value first. Only when logging is active
 * do they hand the inputs and result to WriteToLog, which adds one high-priority line through
 * EqEquation.AddEquationToLog. The overload without a multiplier logs with 1.0, so the writer can
 * pick the plain form.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelCharacteristicBendingResistance : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Chooses between two formats: the multiplier in front of the bracketed formula, or the
        /// formula alone. W_el, f_yk and the result are formatted with their unit data types only
        /// for display; the result has already been computed before this runs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_el, double f_yk, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (1.5*{8}*{9}) = {7} * (1.5*{10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.MRk0), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.wel), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.fyk), General.Core.DoubleExtension.ToSmartString(W_el, General.Core.DataType.force_by_length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(f_yk, General.Core.DataType.force_by_lengthsquare, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.moment, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1.5*{7}*{8} = 1.5*{9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.MRk0), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.wel), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.fyk), General.Core.DoubleExtension.ToSmartString(W_el, General.Core.DataType.force_by_length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(f_yk, General.Core.DataType.force_by_lengthsquare, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.moment, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// Example: TimesFactor 0.8, W_el 100 and f_yk 500 give 0.8 * 1.5 * 100 * 500 = 60000, in
        /// whatever internal units the caller supplies.
        /// </summary>
        public static double Calc(double TimesFactor, double W_el, double f_yk)
        {
            double Result = TimesFactor*(1.5*W_el*f_yk);
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, W_el, f_yk, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Same formula without a multiplier. No input is checked, so zero or negative values pass
        /// straight through into the result.
        /// </summary>
        public static double Calc(double W_el, double f_yk)
        {
            double Result = 1.5*W_el*f_yk;
            
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, W_el, f_yk, Result);
            }
            
            return Result;
        }
    }
}
