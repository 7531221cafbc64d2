/*
 * Computes a capped value: the smaller of d_1 scaled by 12*t_0/d_0 and by the
 * yield-times-thickness ratio f_y0*t_0/(f_y1*t_1), and d_1 itself. Before any factor is applied,
 * the result therefore never exceeds d_1. Both Calc overloads use the same formula; they differ
 * only in whether TimesFactor multiplies the minimum. Each calls WriteToLog only when logging is
 * active and passes it the computed result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSChordCHSBranchDe1:EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double f_y0, double f_y1, double t_1, double d_1, double Result)
        {
            // The first six array entries fill placeholders {0}–{5}, so the symbol sits at {6} and
            // {5} brackets the result. In the factored form, {7} is the factor, {8}–{13} are the
            // names and {14}–{19} are the matching values. The plain form shifts each group down
            // by one. The t_0 and D_1 slots appear twice because those quantities occur twice in
            // the formula.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                    ("{6} = {7} * (Min((12/({8}/{9}))*(({10}*{9})/({11}*{12}))*{13}, {13})) = {7} * (Min((12/({14}/{15}))*(({16}*{15})/({17}*{18}))*{19}, {19})) = {5}{20}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,  "bEff", TimesFactor.ToSmartString(), "D_0", "t_0", "f_y0", "f_y1", "t_1", "D_1", d_0.ToSmartString(DataType.Dimensioned), t_0.ToSmartString(DataType.Dimensioned), f_y0.ToSmartString(DataType.Stress), f_y1.ToSmartString(DataType.Stress), t_1.ToSmartString(DataType.Dimensioned), d_1.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned) },
                    "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            else
                AddEquationToLog(
                  "{6} = Min((12/({7}/{8}))*(({9}*{8})/({10}*{11}))*{12}, {12}) = Min((12/({13}/{14}))*(({15}*{14})/({16}*{17}))*{18}, {18}) = {5}{19}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "bEff", "D_0", "t_0", "f_y0", "f_y1", "t_1", "D_1", d_0.ToSmartString(DataType.Dimensioned), t_0.ToSmartString(DataType.Dimensioned), f_y0.ToSmartString(DataType.Stress), f_y1.ToSmartString(DataType.Stress), t_1.ToSmartString(DataType.Dimensioned), d_1.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned) },
                  "DG27 Sec. 3.11.3", EQuationPriority.Medium);
        }
        /// <param name="TimesFactor">-</param>
        /// <param name="d_0">chord depth [dimension:SectionDimension]</param>
        /// <param name="t_0">chord thickness [dimension:SectionDimension]</param>
        /// <param name="f_y0">chord yield stress [dimension:Pressure]</param>
        /// <param name="f_y1">branch yield stress [dimension:Pressure]</param>
        /// <param name="t_1">branch thickness [dimension:SectionDimension]</param>
        /// <param name="d_1">branch depth [dimension:SectionDimension]</param>
        /// <returns>Effective face width [dimension: SectionDimension]</returns>
        public static double Calc(double TimesFactor, double d_0, double t_0, double f_y0, double f_y1, double t_1, double d_1)
        {
            // The expression evaluates left to right as (12/(d_0/t_0)) * (f_y0*t_0/(f_y1*t_1)) *
            // d_1. For example, d_0=200, t_0=8, f_y0=f_y1=350, t_1=5 and d_1=100 give 0.48 * 1.6 *
            // 100 = 76.8. The minimum of 76.8 and 100 is 76.8. A TimesFactor of 0.9 then scales
            // both arms, giving 69.12.
            double result = TimesFactor * MathEx.Min(new[] { 12.0 / (d_0 / t_0) * (f_y0 * t_0 / (f_y1 * t_1)) * d_1, d_1 });
            // Logging comes after the value is fixed, so turning it off only skips the string
            // formatting.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_0, t_0, f_y0, f_y1, t_1, d_1, result);
            return result;
        }
        /// <param name="d_0">chord depth [dimension:SectionDimension]</param>
        /// <param name="t_0">chord thickness [dimension:SectionDimension]</param>
        /// <param name="f_y0">chord yield stress [dimension:Pressure]</param>
        /// <param name="f_y1">branch yield stress [dimension:Pressure]</param>
        /// <param name="t_1">branch thickness [dimension:SectionDimension]</param>
        /// <param name="d_1">branch depth [dimension:SectionDimension]</param>
        /// <returns>Effective face width [dimension: SectionDimension]</returns>
        public static double Calc(double d_0, double t_0, double f_y0, double f_y1, double t_1, double d_1)
        {
            // This overload matches the factored overload called with TimesFactor = 1. A zero d_0,
            // t_1 or f_y1 makes the double division yield infinity or NaN instead of throwing.
            double result = MathEx.Min(new[] { 12.0 / (d_0 / t_0) * (f_y0 * t_0 / (f_y1 * t_1)) * d_1, d_1 });
            // The factor is given as 1.0 so that the log describes the unscaled result.
            if (IsLogginActive()) WriteToLog(1.0, d_0, t_0, f_y0, f_y1, t_1, d_1, result);
            return result;

        }
    }
}
