/*
 * Computes the same capped expression as the first-branch version, but for the second branch's
 * f_y2, t_2 and d_2. The result is the smaller of 12/(d_0/t_0) * (f_y0*t_0/(f_y2*t_2)) * d_2 and
 * d_2, so before scaling it is never larger than d_2. The factored overload multiplies the whole
 * minimum. Both overloads log the returned value through WriteToLog under DG27 Sec. 3.11.5, and
 * only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSChordCHSBranchDe2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double f_y0, double f_y2, double t_2, double d_2, double Result)
        {
            // Slots {0}–{5} take the leading style entries. {6} is the "d_eff" label, and the
            // factor, names, values and result follow in that order. In the plain template every
            // index after {6} moves down by one because the factor slot is dropped.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                    ("{6} = {7} * (Min((12/({8}/{9}))*(({10}*{9})/({11}*{12}))*{13}, {13})) = {7} * (Min((12/({14}/{15}))*(({16}*{15})/({17}*{18}))*{19}, {19})) = {5}{20}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "d_eff", TimesFactor.ToSmartString(), "D_0", "t_0", "f_y0", "f_y2", "t_2", "D_2", d_0.ToSmartString(DataType.Dimensioned), t_0.ToSmartString(DataType.Dimensioned), f_y0.ToSmartString(DataType.Stress), f_y2.ToSmartString(DataType.Stress), t_2.ToSmartString(DataType.Dimensioned), d_2.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned) },
                    "DG27 Sec. 3.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog(
                  "{6} = Min((12/({7}/{8}))*(({9}*{8})/({10}*{11}))*{12}, {12}) = Min((12/({13}/{14}))*(({15}*{14})/({16}*{17}))*{18}, {18}) = {5}{19}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "d_eff", "D_0", "t_0", "f_y0", "f_y2", "t_2", "D_2", d_0.ToSmartString(DataType.Dimensioned), t_0.ToSmartString(DataType.Dimensioned), f_y0.ToSmartString(DataType.Stress), f_y2.ToSmartString(DataType.Stress), t_2.ToSmartString(DataType.Dimensioned), d_2.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned) },
                  "DG27 Sec. 3.11.5", EQuationPriority.Medium);
        }
        /// <param name="TimesFactor">-</param>
        /// <param name="d_0">chord depth [dimension:SectionDimension]</param>
        /// <param name="t_0">chord thickness [dimension:SectionDimension]</param>
        /// <param name="f_y0">[dimension:Pressure]</param>
        /// <param name="f_y2">branch yield stress [dimension:Pressure]</param>
        /// <param name="t_2">branch thickness [dimension:SectionDimension]</param>
        /// <param name="d_2">branch depth [dimension:SectionDimension]</param>
        /// <returns>Effective face width [dimension: SectionDimension]</returns>
        public static double Calc(double TimesFactor, double d_0, double t_0, double f_y0, double f_y2, double t_2, double d_2)
        {
            // In this example the cap applies. With d_0=200, t_0=10, f_y0=350, f_y2=300, t_2=6 and
            // d_2=120, the first arm is 0.6 * (3500/1800) * 120 = 140. The minimum with 120 is
            // 120, and a factor of 0.8 gives 96.
            double result = TimesFactor * MathEx.Min(new[] { 12.0 / (d_0 / t_0) * (f_y0 * t_0 / (f_y2 * t_2)) * d_2, d_2 });
            // The log receives the already-scaled result, so the recorded right-hand side matches
            // what Calc returns.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_0, t_0, f_y0, f_y2, t_2, d_2, result);
            return result;
        }
        /// <param name="d_0">chord depth [dimension:SectionDimension]</param>
        /// <param name="t_0">chord thickness [dimension:SectionDimension]</param>
        /// <param name="f_y0">[dimension:Pressure]</param>
        /// <param name="f_y2">branch yield stress [dimension:Pressure]</param>
        /// <param name="t_2">branch thickness [dimension:SectionDimension]</param>
        /// <param name="d_2">branch depth [dimension:SectionDimension]</param>
        /// <returns>Effective face width [dimension: SectionDimension]</returns>
        public static double Calc(double d_0, double t_0, double f_y0, double f_y2, double t_2, double d_2)
        {
            // Division by a zero d_0, t_2 or f_y2 gives infinity or NaN in double arithmetic
            // rather than an exception.
            double result = MathEx.Min(new[] { 12.0 / (d_0 / t_0) * (f_y0 * t_0 / (f_y2 * t_2)) * d_2, d_2 });
            // Passing 1.0 lets WriteToLog, through MustApplyTimesFactor, choose the template for
            // unscaled output.
            if (IsLogginActive()) WriteToLog(1.0, d_0, t_0, f_y0, f_y2, t_2, d_2, result);
            return result;
        }
    }
}
