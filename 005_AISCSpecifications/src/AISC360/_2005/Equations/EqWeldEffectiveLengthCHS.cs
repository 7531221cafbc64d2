using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Effective weld length L_we, taken as six times the L_circ from EqWeldCircunLength.
    /// EqWeldResultantYCHS then divides by it.
    /// </summary>
    public class EqWeldEffectiveLengthCHS : EqEquation
    {

        static void WriteToLog(double TimesFactor, double L_circ, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, L_circ = {8}, Result = {9}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWeldEffectiveLengthCHS", Convert.ToString(TimesFactor), Convert.ToString(L_circ), Convert.ToString(Result) }, "");
        }
        /// <summary>
        /// Weld effective length CHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="L_circ">Weld circumferential length</param>
        public static double Calc(double TimesFactor, double L_circ)
        {
            // Example: TimesFactor = 1 and L_circ ≈ 601.4 gives ≈ 3608.5. A zero or negative
            // L_circ passes straight through with no check.
            var vResult = TimesFactor * (6 * L_circ);

            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  L_circ,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Weld effective length CHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="L_circ">Weld circumferential length</param>       
        public static double Calc(double L_circ)
        {
            // Same expression as the factored overload without the factor. Keep both in step.
            var vResult = 6 * L_circ;

            if (IsLogginActive())
            {
                // Passes 1.0 so both overloads share one log writer.
                WriteToLog(1.0, L_circ, vResult);
            }
            return vResult;
        }
    }
}
