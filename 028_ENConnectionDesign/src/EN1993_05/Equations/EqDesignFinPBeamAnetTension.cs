/*
 * Computes a net area as t_w times h_p less n_1 hole widths d_0, optionally scaled by a times
 * factor. When logging is active it logs the formula with both symbols and values. Unlike the
 * unitless equations, the result is formatted as an area. The log call also takes a reference text
 * where the unitless equations pass the number 1.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations {
   
    public class EqDesignFinPBeamAnetTension : ConnectionDesignFramework.Design.EqEquation {
        private static void WriteToLog(double TimesFactor, double t_w, double h_p, double d_0, int n_1, double Result) {

            // n_1 is printed with ToString because it is a count, while the lengths and the area
            // go through ToSmartString with their data types.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(10), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(468), Nomenclature.DisplayName(235), Nomenclature.DisplayName(94), Nomenclature.DisplayName(369), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.131", ConnectionDesignFramework.Design.EQuationPriority.Medium); }

            else { AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(10), Nomenclature.DisplayName(468), Nomenclature.DisplayName(235), Nomenclature.DisplayName(94), Nomenclature.DisplayName(369), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.131", ConnectionDesignFramework.Design.EQuationPriority.Medium); }

        }

        public static double Calc(double TimesFactor, double t_w, double h_p, double d_0, int n_1) {

            // Example: t_w = 10, h_p = 250, d_0 = 22 and n_1 = 3 give 10*(250 - 66) = 1840. The
            // result is negative whenever n_1*d_0 exceeds h_p, because no bound is applied.
            double result = (TimesFactor * 
                
                (t_w * (h_p - d_0 * n_1)));
            
            if (IsLogginActive()) {

                WriteToLog(TimesFactor, t_w, h_p, d_0, n_1, result); 
            }
            
            return result; 
        }

        public static double Calc(double t_w, double h_p, double d_0, int n_1) {

            // Gives the same value as the factored overload with a factor of 1, and that factor is
            // what the log reports.
            double result = (
                
                t_w * (h_p - d_0 * n_1));
            
            if (IsLogginActive()) { 
                
                WriteToLog(1, t_w, h_p, d_0, n_1, result); 
            }
            
            return result; 
        }
    }    
}
