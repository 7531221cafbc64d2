using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Resultant shear per unit length from two perpendicular components.
    /// </summary>
    public class EqWeldResultantShearUnitLength : EqEquation
    {
        static void WriteToLog(double TimesFactor, double v_y, double v_z, double Result)            
        {
            AddEquationToLog("{6}: TimesFactor = {7}, v_y = {8}, v_z = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWeldResultantShearUnitLength", Convert.ToString(TimesFactor), Convert.ToString(v_y), Convert.ToString(v_z), Convert.ToString(Result) }, "");
        }


        /// <summary>
        /// Resultant shearing force per unit length for RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="v_y">Design shear per unit length on the y axis</param>
        /// <param name="v_z">Design shear per unit length on the z axis</param>       
        public static double Calc(double TimesFactor, double v_y, double v_z)
        {
            // Squaring drops the signs, so the result is never negative when TimesFactor is
            // positive. Example: v_y = 3, v_z = 4 gives 5. A component above about 1.3e154
            // overflows when squared, giving infinity even when the true resultant would fit in a
            // double. A NaN component gives NaN.
            var vResult = TimesFactor * (Math.Sqrt(Math.Pow(v_y, 2) + Math.Pow(v_z, 2))) ;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,  v_y, v_z, vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Resultant shearing force per unit length for RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="v_y">Design shear per unit length on the y axis</param>
        /// <param name="v_z">Design shear per unit length on the z axis</param>       
        public static double Calc(double v_y, double v_z)
        {
            // Same expression as the factored overload without the factor. Keep both in step.
            var vResult = (Math.Sqrt(Math.Pow(v_y, 2) + Math.Pow(v_z, 2)));

            if (IsLogginActive())
            {
                WriteToLog(1.0, v_y, v_z, vResult);
            }
            return vResult;
        }
    }
}
