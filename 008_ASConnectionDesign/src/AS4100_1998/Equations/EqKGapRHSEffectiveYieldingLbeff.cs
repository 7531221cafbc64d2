using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective length of branch wall taking part in yielding: two branch depths, the branch width
    /// and an effective width, less four wall thicknesses.
    /// </summary>
    public class EqKGapRHSEffectiveYieldingLbeff : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double b_ei, double t_i, double Result)
        {
            // Template indices follow the array. {6} is the result symbol and the values start
            // after the symbol names. The factored form inserts TimesFactor at {7}, so its value
            // indices run one higher.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "beff_kg", TimesFactor.ToSmartString(), "d_1", "b_i", "b_eff", "t_i", d_i.ToSmartString(DataType.Dimensioned), b_i.ToSmartString(DataType.Dimensioned), b_ei.ToSmartString(DataType.Dimensioned), t_i.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned)}, "ASI DG26 Sec. 3.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "beff_kg", "d_1", "b_i", "b_eff", "t_i", d_i.ToSmartString(DataType.Dimensioned), b_i.ToSmartString(DataType.Dimensioned), b_ei.ToSmartString(DataType.Dimensioned), t_i.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned)}, "ASI DG26 Sec. 3.11.5", EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">-</param>
        /// <param name="d_i">branch depth [dimension:SectionDimension]</param>
        /// <param name="b_i">branch width [dimension:SectionDimension]</param>
        /// <param name="b_ei">becomes big if branch has large aspect ratio, effective width of the punching shear of the branch [dimension:SectionDimension]</param>
        /// <param name="t_i">thickness [dimension:SectionDimension]</param>
        /// <returns>Effective Line Length of the branch for normal loads perpendicular to the axis of the chord [dimension: SectionDimension]</returns>
        public static double Calc(double TimesFactor, double d_i, double b_i, double b_ei, double t_i)
        {
            // Example: d_i=150, b_i=100, b_ei=62.5, t_i=8 gives 300 + 100 + 62.5 - 32 = 430.5.
            // Nothing clamps the sum, so thick walls on small branches give zero or negative
            // lengths. The factor multiplies the whole sum, including the 4*t_i deduction.
            double result = TimesFactor * (2 * d_i + b_i + b_ei - 4.0 * t_i);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, b_i, b_ei, t_i, result);
            return result;
        }
        /// <param name="d_i">branch depth [dimension:SectionDimension]</param>
        /// <param name="b_i">branch width [dimension:SectionDimension]</param>
        /// <param name="b_ei">becomes big if branch has large aspect ratio, effective width of the punching shear of the branch [dimension:SectionDimension]</param>
        /// <param name="t_i">thickness [dimension:SectionDimension]</param>
        /// <returns>Effective Line Length of the branch for normal loads perpendicular to the axis of the chord [dimension: SectionDimension]</returns>
        public static double Calc(double d_i, double b_i, double b_ei, double t_i)
        {
            double result = 2 * d_i + b_i + b_ei - 4.0 * t_i;
            // A factor of 1.0 is logged, matching the unscaled result.
            if (IsLogginActive()) WriteToLog(1.0, d_i, b_i, b_ei, t_i, result);
            return result;
        }
    }
}
