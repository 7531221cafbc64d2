using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <c>EqShearLugProjectedFailureArea</c> provides static methods to calculate the projected failure area of a lug-plate caused by shear.
    /// </summary>
    public class EqShearLugProjectedFailureArea : EqEquation
    {

        /// <summary>
        /// Writes the area equation to the calculation log, first symbolically and then with the
        /// values substituted. The first six array entries fill placeholders {0} to {5}, so the
        /// symbols start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_vLug, double D_v, double d_lug, double b_lug, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B_vLug = {8}, D_v = {9}, d_lug = {10}, b_lug = {11}, Result = {12}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqShearLugProjectedFailureArea", Convert.ToString(TimesFactor), Convert.ToString(B_vLug), Convert.ToString(D_v), Convert.ToString(d_lug), Convert.ToString(b_lug), Convert.ToString(Result) }, "");
        }


        /// <summary>
        /// Calculates the projected failure area of a lug-plate caused by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="B_vLug">Breadth of failure area in the direction of the shear force.</param>
        /// <param name="D_v">The effective width of the concrete in the direction perpendicular to the shear force.</param>
        /// <param name="d_lug">Depth of the failure area in the direction of the shear force.</param>
        /// <param name="b_lug">Breadth of the failure area perpendicular to the direction of the shear force.</param>
        /// <returns><c>double</c>: The projected failure area of a lug-plate caused by shear (A_vLug).</returns>
        public static double Calc(double TimesFactor, double B_vLug, double D_v, double d_lug, double b_lug)
        {
            // The lug's own footprint is subtracted from the full rectangle. For example, B_vLug
            // 300, D_v 200, d_lug 150 and b_lug 100 give 60000 - 15000 = 45000. The result is
            // negative when the lug footprint exceeds the rectangle, and no clamp is applied.
            var Result = TimesFactor * (B_vLug * D_v - d_lug * b_lug);

            // Logging runs after the value is computed, so it never changes the returned result.
            if (IsLogginActive()) { WriteToLog(TimesFactor, B_vLug, D_v, d_lug, b_lug, Result); }

            return Result;
        }


        /// <summary>
        /// Calculates the projected failure area of a lug-plate caused by shear. 
        /// </summary>
        /// <param name="B_vLug">Breadth of failure area in the direction of the shear force.</param>
        /// <param name="D_v">The effective width of the concrete in the direction perpendicular to the shear force.</param>
        /// <param name="d_lug">Depth of the failure area in the direction of the shear force.</param>
        /// <param name="b_lug">Breadth of the failure area perpendicular to the direction of the shear force.</param>
        /// <returns><c>double</c>: The projected failure area of a lug-plate caused by shear (A_vLug).</returns>
        public static double Calc(double B_vLug, double D_v, double d_lug, double b_lug)
        {
            // Same formula with an implied factor of 1. Passing 1 to the logger makes it pick the
            // unfactored template.
            var Result = B_vLug * D_v - d_lug * b_lug;

            if (IsLogginActive()) { WriteToLog(1, B_vLug, D_v, d_lug, b_lug, Result); }

            return Result;
        }


    }
}
