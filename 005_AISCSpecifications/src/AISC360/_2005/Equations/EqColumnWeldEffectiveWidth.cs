using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Evaluates the effective width of the column tension region that will resist tension forces applied by
    /// anchors that exert a pulling force on the column flanges.
    /// </summary>
    public class EqColumnWeldEffectiveWidth : EqEquation
    {
        /// <summary>
        /// The logged reference is AISC DG1 p. 35, the same source the L_anchor parameter is
        /// documented against, not a CSA clause. The result is shown under the effective bearing
        /// width symbol, which EqColumnWeldMaximumLoad also logs for its divisor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_anchor, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, L_anchor = {8}, Result = {9}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqColumnWeldEffectiveWidth", Convert.ToString(TimesFactor), Convert.ToString(L_anchor), Convert.ToString(Result) }, "");
        }

        /// <summary>
        /// Evaluates the effective width of the column tension region that will resist tension forces applied
        /// by anchors that exert a pulling force on the column flanges.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="L_anchor">The effective cantilever length of the anchor as determined by
        /// AISC Design Guide 1 p. 35.</param>
        /// <returns>The effective width of the column tension region.</returns>
        public static double Calc(double TimesFactor, double L_anchor)
        {
            // Worked number: L_anchor = 75 gives 150, and TimesFactor = 2 gives 300. The width
            // grows linearly with the cantilever length; a zero or negative length passes straight
            // through to the result.
            double Result = TimesFactor * (2 * L_anchor);
            if (IsLogginActive()) WriteToLog(TimesFactor, L_anchor, Result);
            return Result;
        }

        /// <summary>
        /// Evaluates the effective width of the column tension region that will resist tension forces applied
        /// by anchors that exert a pulling force on the column flanges.
        /// </summary>
        /// <param name="L_anchor">The effective cantilever length of the anchor as determined by
        /// AISC Design Guide 1 p. 35.</param>
        /// <returns>The effective width of the column tension region.</returns>
        public static double Calc(double L_anchor)
        {
            // Logs with a factor of 1 so the report entry matches the factored overload called
            // with TimesFactor = 1.
            double Result = 2 * L_anchor;
            if (IsLogginActive()) WriteToLog(1, L_anchor, Result);
            return Result;
        }
    }
}
