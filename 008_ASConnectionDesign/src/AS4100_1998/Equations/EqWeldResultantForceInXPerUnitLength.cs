/*
 * Turns a weld force in x into a force per unit length, V_x / L_x, optionally scaled by
 * TimesFactor, and logs the working when the shared log is active. Both Calc overloads feed
 * WriteToLog, which writes either the factored or the plain template. The layout matches the y
 * form named in the summary.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld force per unit length in x: V_x/L_x, the x form of EqWeldResultantForceInYPerUnitLength.
    /// </summary>
    public class EqWeldResultantForceInXPerUnitLength : EqEquation
    {
        /// <summary>
        /// The left-hand symbol is the lower-case "v_x", while the inputs are "V_x" and "L_x". V_x
        /// is formatted as a force, L_x as a length and the result as force per length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_x, double L_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "v_x",
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    "V_x",
                    "L_x",
                    V_x.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "Handbook 1 Sec. 4.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "v_x",
                    "V_x",
                    "L_x",
                    V_x.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "Handbook 1 Sec. 4.6", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: V_x 1000 and L_x 200 give 5, or 10 with TimesFactor 2. An L_x of 0 gives
        /// positive or negative infinity, or NaN when V_x is also 0, because double division does
        /// not throw.
        /// </summary>
        public static double Calc(double TimesFactor, double V_x, double L_x)
        {
            var Result = TimesFactor * (V_x / L_x);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_x, L_x, Result);
            }
            return Result;
        }

        public static double Calc(double V_x, double L_x)
        {
            // Unscaled form; it logs with a factor of 1.
            var Result = V_x / L_x;
            if (IsLogginActive())
            {
                WriteToLog(1, V_x, L_x, Result);
            }
            return Result;
        }
    }
}
