using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the maximum load that can be applied to the weld of the base plate of a column.
    /// </summary>
    public class EqColumnWeldMaximumLoad : EqEquation
    {
        /// <summary>
        /// The result is formatted as force per length. T_anchor is shown under the total anchor
        /// tension per row symbol, and b_eff under the same effective width symbol that
        /// EqColumnWeldEffectiveWidth logs for its result. An empty clause reference is passed, so
        /// no reference accompanies this entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double T_anchor, double b_eff, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, T_anchor = {8}, b_eff = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqColumnWeldMaximumLoad", Convert.ToString(TimesFactor), Convert.ToString(T_anchor), Convert.ToString(b_eff), Convert.ToString(Result) }, "");
        }

        /// <summary>
        /// Evaluates the maximum load that can be applied to the weld of the base plate of a column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="T_anchor">Tensile force applied by anchors.</param>
        /// <param name="b_eff">Effective width of column tension region.</param>
        /// <returns>Maximum load that can be applied to the weld along the flanges of the column.</returns>
        public static double Calc(double TimesFactor, double T_anchor, double b_eff)
        {
            // Worked number: T_anchor = 120000 and b_eff = 150 give 800, or N/mm with force in N
            // and length in mm; TimesFactor = 2 gives 1600. If b_eff = 0 the result is infinity,
            // or NaN when T_anchor is also zero, because double division does not throw.
            double Result = TimesFactor * (T_anchor / b_eff);
            if (IsLogginActive()) WriteToLog(TimesFactor, T_anchor, b_eff, Result);
            return Result;
        }

        /// <summary>
        /// Evaluates the maximum load that can be applied to the weld of the base plate of a column.
        /// </summary>
        /// <param name="T_anchor">Tensile force applied by anchors.</param>
        /// <param name="b_eff">Effective width of column tension region.</param>
        /// <returns>Maximum load that can be applied to the weld along the flanges of the column.</returns>
        public static double Calc(double T_anchor, double b_eff)
        {
            // Same quotient without the multiplier. Because b_eff is the divisor, a wider tension
            // region lowers the load per unit length on the weld.
            double Result = T_anchor / b_eff;
            if (IsLogginActive()) WriteToLog(1, T_anchor, b_eff, Result);
            return Result;
        }
    }
}
