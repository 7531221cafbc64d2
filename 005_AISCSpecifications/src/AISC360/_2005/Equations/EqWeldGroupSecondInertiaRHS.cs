using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Second moment of the weld group for the RHS to RHS knee, from depth d_w and width b.
    /// </summary>
    public class EqWeldGroupSecondInertiaRHS : EqEquation
    {
        /// <summary>
        /// d_w's placeholder appears twice on each line because the formula uses both d_w³ and
        /// d_w². The indices must follow the array order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_w, double b, double Result)            
        {
            AddEquationToLog("{6}: TimesFactor = {7}, d_w = {8}, b = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWeldGroupSecondInertiaRHS", Convert.ToString(TimesFactor), Convert.ToString(d_w), Convert.ToString(b), Convert.ToString(Result) }, "");
        }


        /// <summary>
        /// Second moment of inertia - RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="d_w">Weld group depth - Secondary splice bar</param>
        /// <param name="b">Primary splice bar width</param>   
        public static double Calc(double TimesFactor, double d_w, double b)
        {
            // Example: d_w = 200, b = 100 gives 8,000,000/6 + 100*40,000/2 ≈ 1,333,333 + 2,000,000
            // = 3,333,333. With b = 0 only the d_w³/6 term is left. A negative d_w makes the cube
            // term negative.
            var vResult = TimesFactor * (Math.Pow(d_w, 3) / 6 + b * Math.Pow(d_w, 2) / 2);

            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  d_w,  b,  vResult);
            }
            return vResult;
        }

        /// <summary>
        ///   Second moment of inertia - RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5.                
        /// </summary>
        /// <param name="d_w">Weld group depth - Secondary splice bar</param>
        /// <param name="b">Primary splice bar width</param>         
        public static double Calc(double d_w, double b)
        {
            // Same expression as the factored overload without the factor. Keep both in step.
            var vResult = (Math.Pow(d_w, 3) / 6 + b * Math.Pow(d_w,2) /2);

            if (IsLogginActive())
            {                
                // Passes 1.0 so both overloads share one log writer.
                WriteToLog(1.0, d_w, b, vResult);
            }
            return vResult;
        }
    }
}
