/*
 * Computes a unitless ratio from a count n_1, a spacing p_1, a hole size d_0 and a divisor d_c,
 * optionally scaled by a times factor. When logging is active it also records the working in the
 * equation log. Both Calc overloads compute the value first and only then call WriteToLog, which
 * picks a template with or without the factor. The plain overload passes 1 as the factor.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations {
   
    public class EqDesignEPColumnWebTyingEta1 : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// In both templates the first six array entries fill placeholders {0} to {5}, and {5}
        /// wraps the result. The unfactored template has no factor slot, so its later indices are
        /// one lower. The symbol for n_1 appears twice in each template but is held only once in
        /// the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n_1, double p_1, double d_0, double d_c, double Result) {

            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} - {8}/2*{10})/{11}) = {7} * ((({12} - 1)*{13} - {12}/2*{14})/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(138), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(369), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94), Nomenclature.DisplayName(96), n_1.ToString(), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 1, ConnectionDesignFramework.Design.EQuationPriority.Medium); }

            else { AddEquationToLog("{6} = (({7} - 1)*{8} - {7}/2*{9})/{10} = (({11} - 1)*{12} - {11}/2*{13})/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(138), Nomenclature.DisplayName(369), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94), Nomenclature.DisplayName(96), n_1.ToString(), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, 1, ConnectionDesignFramework.Design.EQuationPriority.Medium); }

        }

        public static double Calc(double TimesFactor, int n_1, double p_1, double d_0, double d_c) {

            // Dividing by 2d keeps n_1/2 in floating point. With n_1 = 3, p_1 = 70, d_0 = 22 and
            // d_c = 22 this gives (2*70 - 1.5*22)/22 = 107/22 ≈ 4.86. Integer division would use 1
            // instead of 1.5. A d_c of 0 gives infinity or NaN, not an exception.
            double result = (TimesFactor * 

                (((n_1 - 1) * p_1 - n_1 / 2d * d_0) / d_c));
            
            if (IsLogginActive()) {

                WriteToLog(TimesFactor, n_1, p_1, d_0, d_c, result); 
            }
            
            return result; 
        }

        public static double Calc(int n_1, double p_1, double d_0, double d_c) {

            double result = (((n_1 - 1) * p_1 - n_1 / 2d * d_0) / d_c);
            
            if (IsLogginActive()) { 
                
                WriteToLog(1, n_1, p_1, d_0, d_c, result); 
            }
            
            return result; 
        }
    }
}
