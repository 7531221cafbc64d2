/*
 * Combines two perpendicular weld force components per unit length into their resultant, Sqrt(v_x²
 * + v_y²), optionally scaled by TimesFactor. Both Calc overloads compute the value first.
 * WriteToLog then records the working when the shared log is active, choosing the factored
 * template only when MustApplyTimesFactor accepts the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Resultant weld force per unit length of two components: Sqrt(v_x^2 + v_y^2).
    /// </summary>
    public class EqWeldResultantDesignForcePerUnitLength : EqEquation
    {
        /// <summary>
        /// Symbols {6}–{8} are the fixed texts "v_res", "v_x" and "v_y". The factor is formatted as
        /// a multiplication factor and the forces as force per length. Entries are added with
        /// EQuationPriority.Medium.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double v_x, double v_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Sqrt({8}^2 + {9}^2)) = {7} * (Sqrt({10}^2 + {11}^2)) = {5}{12}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "v_res",
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    "v_x",
                    "v_y",
                    v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "Handbook 1 Sec. 4.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Sqrt({7}^2 + {8}^2) = Sqrt({9}^2 + {10}^2) = {5}{11}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "v_res",
                    "v_x",
                    "v_y",
                    v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "Handbook 1 Sec. 4.6", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: v_x 3 and v_y 4 give 5, and TimesFactor 2 makes it 10. Signs drop out in the
        /// squares, so -3 and 4 also give 5. The components are squared directly, so a component
        /// above about 1e154 overflows to infinity.
        /// </summary>
        public static double Calc(double TimesFactor, double v_x, double v_y)
        {
            var Result = TimesFactor * (System.Math.Sqrt(v_x * v_x + v_y * v_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, v_x, v_y, Result);
            }
            return Result;
        }

        /// <summary>
        /// Logs with a factor of 1 and leaves the choice of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double v_x, double v_y)
        {
            var Result = System.Math.Sqrt(v_x * v_x + v_y * v_y);
            if (IsLogginActive())
            {
                WriteToLog(1, v_x, v_y, Result);
            }
            return Result;
        }
    }
}
