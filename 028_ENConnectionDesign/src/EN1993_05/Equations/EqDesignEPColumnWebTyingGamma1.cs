/*
 * Returns the ratio d_0/d_c as a unitless value, optionally multiplied by a times factor, and logs
 * the working when logging is active. Calc computes the value before logging, so the log shows the
 * same number that is returned. The two-argument overload logs with a factor of 1.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations {
   
    public class EqDesignEPColumnWebTyingGamma1 : ConnectionDesignFramework.Design.EqEquation {
        private static void WriteToLog(double TimesFactor, double d_0, double d_c, double Result) {

            // Each template lists the symbols first and then the values, so d_0 and d_c each
            // appear twice: once as a name and once as a length-formatted number.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(211), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(94), Nomenclature.DisplayName(96), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 1, ConnectionDesignFramework.Design.EQuationPriority.Medium); }

            else { AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(211), Nomenclature.DisplayName(94), Nomenclature.DisplayName(96), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 1, ConnectionDesignFramework.Design.EQuationPriority.Medium); }

        }

        public static double Calc(double TimesFactor, double d_0, double d_c) {

            // For example, d_0 = 22 and d_c = 26 give about 0.846. A d_c of zero gives infinity or
            // NaN from double division.
            double result = (TimesFactor * (d_0/d_c));
            
            if (IsLogginActive()) {

                WriteToLog(TimesFactor, d_0, d_c, result); 
            }
            
            return result; 
        }

        public static double Calc(double d_0, double d_c) {

            double result = (d_0/d_c);
            
            if (IsLogginActive()) { 
                
                WriteToLog(1, d_0, d_c, result); 
            }
            
            return result; 
        }
    }
}
