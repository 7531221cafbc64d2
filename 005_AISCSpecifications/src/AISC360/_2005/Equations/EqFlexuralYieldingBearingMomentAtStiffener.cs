/*
 * Computes a cantilever moment, f_paver · n_cantilever² / 2, optionally scaled, and logs the
 * inputs and result when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingBearingMomentAtStiffener : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_paver, double n_cantilever, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, f_paver = {8}, n_cantilever = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingMomentAtStiffener", Convert.ToString(TimesFactor), Convert.ToString(f_paver), Convert.ToString(n_cantilever), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double f_paver, double n_cantilever)
        {
            // Example: f_paver = 2 and n_cantilever = 50 give 2 · 2500 / 2 = 2500. Because n is
            // squared, its sign has no effect.
            double result =   TimesFactor * (f_paver * Math.Pow(n_cantilever, 2.0) / 2.0);
            
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_paver, n_cantilever, result);
            return result;
        }
        public static double Calc(double f_paver, double n_cantilever)
        {
            // Unscaled overload; logged with factor 1.0.
            double result = f_paver * Math.Pow(n_cantilever, 2.0) / 2.0;
            
            if (IsLogginActive())
                WriteToLog(1.0, f_paver, n_cantilever, result);
            return result;
        }
    }
}
