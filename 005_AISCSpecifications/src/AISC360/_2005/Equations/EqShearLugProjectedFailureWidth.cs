using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <c>EqShearLugProjectedFailureWidth</c> provides static methods to calculate the width of the failure plane of a lug plate loaded by shear. 
    /// </summary>
    public class EqShearLugProjectedFailureWidth : EqEquation
    {

        /// <summary>
        /// Logs the width formula, listing B_vLug as the result symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_cs, double b_lug, double c_lug, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B_cs = {8}, b_lug = {9}, c_lug = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqShearLugProjectedFailureWidth", Convert.ToString(TimesFactor), Convert.ToString(B_cs), Convert.ToString(b_lug), Convert.ToString(c_lug), Convert.ToString(Result) }, "");
        }


        /// <summary>
        /// Calculates the width of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="B_cs">The ultimate breadth of the concrete support.</param>
        /// <param name="b_lug">The breadth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <returns>The width of the failure plane of a lug plate loaded by shear (B_vLug).</returns>
        public static double Calc(double TimesFactor, double B_cs, double b_lug, double c_lug)
        {
            // The lug width plus c_lug on each side, limited by the support breadth B_cs. For
            // example, B_cs 400, b_lug 100 and c_lug 50 give min(400, 200) = 200.
            var Result = TimesFactor * MathEx.Min(B_cs, b_lug + 2 * c_lug);

            if (IsLogginActive()) { WriteToLog(TimesFactor, B_cs, b_lug, c_lug, Result); }
            
            return Result;
        }


        /// <summary>
        /// Calculates the width of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="B_cs">The ultimate breadth of the concrete support.</param>
        /// <param name="b_lug">The breadth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <returns>The width of the failure plane of a lug plate loaded by shear (B_vLug).</returns>
        public static double Calc(double B_cs, double b_lug, double c_lug)
        {
            // Unfactored form of the same min.
            var Result = MathEx.Min(B_cs, b_lug + 2 * c_lug);

            if (IsLogginActive()) { WriteToLog(1, B_cs, b_lug, c_lug, Result); }

            return Result;
        }


    }
}
