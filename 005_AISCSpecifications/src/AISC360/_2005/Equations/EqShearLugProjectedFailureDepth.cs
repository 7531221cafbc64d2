using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <c>EqShearLugProjectedFailureDepth</c> provides static methods to calculate the depth of the failure plane of a lug plate loaded by shear. 
    /// </summary>
    public class EqShearLugProjectedFailureDepth : EqEquation
    {

        /// <summary>
        /// Logs the depth formula, listing D_v as the result symbol. Note that the caller's
        /// argument order (d_lug, c_lug, t_cs) must match the placeholder order used here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_lug, double c_lug, double t_cs, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, d_lug = {8}, c_lug = {9}, t_cs = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqShearLugProjectedFailureDepth", Convert.ToString(TimesFactor), Convert.ToString(d_lug), Convert.ToString(c_lug), Convert.ToString(t_cs), Convert.ToString(Result) }, "");
        }


        /// <summary>
        /// Calculates the depth of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="d_lug">The depth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <param name="t_cs">Thickness of the base plate.</param>
        /// <returns>The depth of the failure plane of a lug plate loaded by shear (D_v).</returns>
        public static double Calc(double TimesFactor, double d_lug, double c_lug, double t_cs)
        {
            // The depth is capped at t_cs. For example, d_lug 150 and c_lug 50 with t_cs 180 give
            // min(200, 180) = 180. The factor scales the value after the min, not the individual
            // terms.
            var Result = TimesFactor * MathEx.Min(d_lug + c_lug, t_cs);

            if (IsLogginActive()) { WriteToLog(TimesFactor, d_lug, c_lug, t_cs, Result); }

            return Result;
        }


        /// <summary>
        /// Calculates the depth of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="d_lug">The depth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <param name="t_cs">Thickness of the base plate.</param>
        /// <returns>The depth of the failure plane of a lug plate loaded by shear (D_v).</returns>
        public static double Calc(double d_lug, double c_lug, double t_cs)
        {
            // With no factor, the value passed to the logger is exactly the min.
            var Result = MathEx.Min(d_lug + c_lug, t_cs);

            if (IsLogginActive()) { WriteToLog(1, d_lug, c_lug, t_cs, Result); }

            return Result;
        }


    }
}
