/*
 * Gives the resultant weld force per unit length of three components, Sqrt(v_x² + v_y² + v_z²),
 * optionally scaled by TimesFactor. It follows the two-component equation step for step with v_z
 * added: compute, then log through WriteToLog when the shared log is active. With v_z = 0 it
 * returns the same value as the two-component form.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Resultant weld force per unit length with the axial component: Sqrt(v_x^2 + v_y^2 + v_z^2).
    /// </summary>
    public class EqWeldResultantDesignForceWithAxialPerUnitLength : EqEquation
    {
        /// <summary>
        /// The factored template uses placeholders up to {14} and the plain one up to {13}. Adding
        /// or removing a value means renumbering every later placeholder in its string. All symbols
        /// are fixed texts, and all values are formatted as force per length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double v_x, double v_y, double v_z, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Sqrt({8}^2 + {9}^2 + {10}^2)) = {7} * (Sqrt({11}^2 + {12}^2 + {13}^2)) = {5}{14}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "v_res",
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    "v_x",
                    "v_y",
                    "v_z",
                    v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    v_z.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "Handbook 1 Sec. 4.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Sqrt({7}^2 + {8}^2 + {9}^2) = Sqrt({10}^2 + {11}^2 + {12}^2) = {5}{13}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "v_res",
                    "v_x",
                    "v_y",
                    "v_z",
                    v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    v_z.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "Handbook 1 Sec. 4.6", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: v_x 2, v_y 3 and v_z 6 give Sqrt(4 + 9 + 36) = 7, and TimesFactor 1.5 makes it
        /// 10.5. Any NaN component makes the result NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double v_x, double v_y, double v_z)
        {
            var Result = TimesFactor * (System.Math.Sqrt(v_x * v_x + v_y * v_y + v_z * v_z));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, v_x, v_y, v_z, Result);
            }
            return Result;
        }

        /// <summary>
        /// Passes a factor of 1 to WriteToLog, so the template choice is made there.
        /// </summary>
        public static double Calc(double v_x, double v_y, double v_z)
        {
            var Result = System.Math.Sqrt(v_x * v_x + v_y * v_y + v_z * v_z);
            if (IsLogginActive())
            {
                WriteToLog(1, v_x, v_y, v_z, Result);
            }
            return Result;
        }
    }
}
