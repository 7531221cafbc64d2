using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Design coefficient K_2 as a quadratic in r_max/r_min. Its result is the K_2 used in
    /// EqWeldGroupSecondInertiaCHS.
    /// </summary>
    public class EqWeldLengthK2 : EqEquation
    {
        static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)     
        {
            AddEquationToLog("{6}: TimesFactor = {7}, r_max = {8}, r_min = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWeldLengthK2", Convert.ToString(TimesFactor), Convert.ToString(r_max), Convert.ToString(r_min), Convert.ToString(Result) }, "");
        }

        /// <summary>
        /// Design coefficient - CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>              
        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            // Example: r_max = 100, r_min = 80 gives a ratio of 1.25 and 0.1349 + 0.1599 - 0.0201
            // ≈ 0.2747. The quadratic peaks near a ratio of 4.98 and falls beyond it. If r_min = 0
            // and r_max is nonzero, both ratio terms are infinite and the result is NaN. Both zero
            // also gives NaN.
            var vResult = TimesFactor * (0.1349 + 0.1279 * r_max /r_min - 0.01284 * Math.Pow(r_max / r_min, 2));
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  r_max,  r_min,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Design coefficient - CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>              
        public static double Calc(double r_max, double r_min)
        {
            // Duplicate of the factored expression without the factor. Keep both in step.
            var vResult = (0.1349 + 0.1279 * r_max / r_min - 0.01284 * Math.Pow(r_max / r_min, 2));
            if (IsLogginActive())
            {
                WriteToLog(1.0, r_max, r_min, vResult);
            }
            return vResult;
        }
    }
}
