/*
 * Computes the difference D_lug minus G, optionally scaled, and logs the inputs and result as
 * plain converted numbers when logging is active. The unscaled overload repeats the arithmetic
 * rather than delegating, and logs a factor of 1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Shear Lug Embedment Depth equation</summary>
    public class EqShearLugEmbedmentDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D_lug, double G, double Result)
        {
            // Only entries from index 6 onward appear in the template text; the six style markers
            // fill indices 0 to 5.
            AddEquationToLog("{6}: TimesFactor = {7}, D_lug = {8}, G = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqShearLugEmbedmentDepth", Convert.ToString(TimesFactor), Convert.ToString(D_lug), Convert.ToString(G), Convert.ToString(Result) }, "");
        }         

        /// <summary>
        /// Calculates the EqShearLugEmbedmentDepth
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double D_lug, double G)
        {                      
            // No clamping is applied: with TimesFactor 1.5, D_lug 10 and G 2 the result is 12, and
            // a G larger than D_lug gives a negative value.
            double result = TimesFactor * (D_lug - G);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_lug, G, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugEmbedmentDepth without a times factor</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double D_lug, double G)
        {
            double result = D_lug - G;

            // Write to log
            if (IsLogginActive())
                WriteToLog(1, D_lug, G, result);

            return result;
        }
    }
}
