using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Shear per unit length for the CHS to RHS knee: member shear V_i spread over the L_we from
    /// EqWeldEffectiveLengthCHS. The result is logged as F_y, the name
    /// EqWeldResultantShearUnitLength uses for its first component.
    /// </summary>
    public class EqWeldResultantYCHS : EqEquation
    {
        static void WriteToLog(double TimesFactor, double V_i, double L_we, double Result)            
        {
            AddEquationToLog("{6}: TimesFactor = {7}, V_i = {8}, L_we = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWeldResultantYCHS", Convert.ToString(TimesFactor), Convert.ToString(V_i), Convert.ToString(L_we), Convert.ToString(Result) }, "");
        }


        /// <summary>
        /// Resultant shear per unit length - CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="V_i">Internal member shear force</param>
        /// <param name="L_we">Weld effective length</param>       
        public static double Calc(double TimesFactor, double V_i, double L_we)
        {
            // Example: V_i = 50,000 and L_we = 3,608.5 give ≈ 13.86. Floating-point division never
            // throws. L_we = 0 gives ±infinity, or NaN when V_i is also 0. A negative V_i gives a
            // negative result, kept as is.
            var vResult = TimesFactor * (V_i / L_we) ;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_i, L_we, vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Resultant shear per unit length - CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="V_i">Internal member shear force</param>
        /// <param name="L_we">Weld effective length</param>       
        public static double Calc(double V_i, double L_we)
        {
            // Same expression as the factored overload without the factor. Keep both in step.
            var vResult = V_i / L_we;

            if (IsLogginActive())
            {
                // Passes 1.0 so both overloads share one log writer.
                WriteToLog(1.0,V_i, L_we, vResult);
            }
            return vResult;
        }
    }
}
