/*
 * Computes a net area from t_w and the n_1 - 1 gaps between holes. Each gap counts as the spacing
 * p_1 less the hole size d_0, and an optional times factor scales the result. The flow matches the
 * other equation classes: compute the value, log it only when logging is active, then return it.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations {
   
    public class EqDesignFinPBeamNetAreaTensionCaseI : ConnectionDesignFramework.Design.EqEquation {
        private static void WriteToLog(double TimesFactor, double t_w, int n_1, double p_1, double d_0, double Result) {

            // The n_1 entry fills {9} in the factored template and {8} in the other. It is used
            // twice in each template because n_1 appears in both terms of the formula.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} - ({9} - 1)*{11})) = {7} * ({12}*(({13} - 1)*{14} - ({13} - 1)*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(11), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(468), Nomenclature.DisplayName(369), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToString(), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.131", ConnectionDesignFramework.Design.EQuationPriority.Medium); }

            else { AddEquationToLog("{6} = {7}*(({8} - 1)*{9} - ({8} - 1)*{10}) = {11}*(({12} - 1)*{13} - ({12} - 1)*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(11), Nomenclature.DisplayName(468), Nomenclature.DisplayName(369), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToString(), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.131", ConnectionDesignFramework.Design.EQuationPriority.Medium); }

        }

        public static double Calc(double TimesFactor, double t_w, int n_1, double p_1, double d_0) {

            // The expression equals t_w*(n_1 - 1)*(p_1 - d_0). With t_w = 10, n_1 = 3, p_1 = 70
            // and d_0 = 22 it gives 10*(140 - 44) = 960. An n_1 of 1 gives zero, and an n_1 of 0
            // makes the gap count -1.
            double result = (TimesFactor * 

                (t_w * ((n_1 - 1) * p_1 - (n_1 - 1) * d_0)));
            
            if (IsLogginActive()) {

                WriteToLog(TimesFactor, t_w, n_1, p_1, d_0, result); 
            }
            
            return result; 
        }

        public static double Calc(double t_w, int n_1, double p_1, double d_0) {

            // Gives the same value as the factored overload with a factor of 1, which is also the
            // factor reported to the log.
            double result = (


                t_w * ((n_1 - 1) * p_1 - (n_1 - 1) * d_0));
            
            if (IsLogginActive()) { 
                
                WriteToLog(1, t_w, n_1, p_1, d_0, result); 
            }
            
            return result; 
        } 
    }
}
