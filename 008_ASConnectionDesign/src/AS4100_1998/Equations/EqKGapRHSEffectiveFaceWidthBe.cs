/*
 * Computes an effective face width as 10/(b_0/t_0) * (f_y0*t_0)/(f_yi*t_i) * b_i, takes the
 * minimum of that and b_i, and optionally scales the result by a times factor. Each Calc overload
 * evaluates the value, then hands the inputs and result to WriteToLog only when logging is active.
 * The overload without a factor logs with 1.0. WriteToLog uses MustApplyTimesFactor to choose
 * between a template that shows the factor and one that leaves it out.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSEffectiveFaceWidthBe : EqEquation
    {
        /// <summary>
        /// Lengths are formatted as DataType.Dimensioned and both yield stresses as
        /// DataType.Stress. In the factor template {7} is the factor, {8}–{13} are the symbol
        /// names, {14}–{19} the input values and {20} the result. The second template has no factor
        /// entry, so its indices run one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_0, double t_0, double f_y0, double f_yi, double t_i, double b_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                  "{6} = {7} * (Min((10/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((10/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "b_eff", TimesFactor.ToSmartString(), "b_o", "t_0", "f_y0", "f_yi", "t_i", "b_i", b_0.ToSmartString(DataType.Dimensioned), t_0.ToSmartString(DataType.Dimensioned), f_y0.ToSmartString(DataType.Stress), f_yi.ToSmartString(DataType.Stress), t_i.ToSmartString(DataType.Dimensioned), b_i.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned) },
                  "ASI DG26 Sec. 3.11.5",
                  EQuationPriority.Medium);
            else
                AddEquationToLog(
                  "{6} = Min((10/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((10/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}",
                  new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "b_eff", "b_o", "t_0", "f_y0", "f_yi", "t_i", "b_i", b_0.ToSmartString(DataType.Dimensioned), t_0.ToSmartString(DataType.Dimensioned), f_y0.ToSmartString(DataType.Stress), f_yi.ToSmartString(DataType.Stress), t_i.ToSmartString(DataType.Dimensioned), b_i.ToSmartString(DataType.Dimensioned), Result.ToSmartString(DataType.Dimensioned) },
                  "ASI DG26 Sec. 3.11.5",
                  EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">-</param>
        /// <param name="b_0">chord width [dimension:SectionDimension]</param>
        /// <param name="t_0">thickness [dimension:SectionDimension]</param>
        /// <param name="f_y0">[dimension:Pressure]</param>
        /// <param name="f_yi">branch yield stress [dimension:Pressure]</param>
        /// <param name="t_i">branch thickness [dimension:SectionDimension]</param>
        /// <param name="b_i">branch width [dimension:SectionDimension]</param>
        /// <returns>Effective face width [dimension: SectionDimension]</returns>
        public static double Calc(double TimesFactor, double b_0, double t_0, double f_y0, double f_yi, double t_i, double b_i)
        {
            // The factor multiplies after the minimum, so the cap applies to the unscaled width.
            // Example: b_0 = 200, t_0 = 10, f_y0 = f_yi = 350, t_i = 10 and b_i = 100 give 10/20 *
            // 3500/3500 * 100 = 50, which is below the cap. With t_i = 4 the first term is 0.5 *
            // 2.5 * 100 = 125, so the minimum returns b_i = 100.
            double result = TimesFactor * MathEx.Min(new[] { 10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_yi * t_i) * b_i, b_i });
            if (IsLogginActive()) WriteToLog(TimesFactor, b_0, t_0, f_y0, f_yi, t_i, b_i, result);
            return result;
        }

        /// <param name="b_0">chord width [dimension:SectionDimension]</param>
        /// <param name="t_0">thickness [dimension:SectionDimension]</param>
        /// <param name="f_y0">[dimension:Pressure]</param>
        /// <param name="f_yi">branch yield stress [dimension:Pressure]</param>
        /// <param name="t_i">branch thickness [dimension:SectionDimension]</param>
        /// <param name="b_i">branch width [dimension:SectionDimension]</param>
        /// <returns>Effective face width [dimension: SectionDimension]</returns>
        public static double Calc(double b_0, double t_0, double f_y0, double f_yi, double t_i, double b_i)
        {
            // This is the same expression as the factored overload without the multiplication.
            // Because b_i itself is one of the min candidates, it acts as the upper bound of the
            // result.
            double result = MathEx.Min(new[] { 10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_yi * t_i) * b_i, b_i });
            if (IsLogginActive()) WriteToLog(1.0, b_0, t_0, f_y0, f_yi, t_i, b_i, result);
            return result;
        }

    }
}
