/*
 * Computes the larger of two width-to-thickness ratios for a T shape, optionally scaled by a
 * multiplier, and records the arithmetic in the equation log. The first ratio is flange half-width
 * over flange thickness and the second is depth over stem thickness. Both Calc overloads compute
 * the value first and only then, if logging is active, hand the inputs and result to WriteToLog,
 * so the returned number never depends on whether logging is on. The log entry cites Seismic
 * Manual Table I-8-1 at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTSectionWidthThicknessRatio : EqEquation
    {
        /// <summary>
        /// Builds the log text: the symbolic formula, then the same formula with the actual
        /// lengths, then the result. The first six array entries fill placeholders {0} to {5},
        /// which is why symbol names begin at {6}; {2} brackets each length value and {5} brackets
        /// the dimensionless result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double depth, double t_w, double Result)
        {
            // When MustApplyTimesFactor reports true, the factor appears as a leading multiplier
            // at {7}, which shifts every later index up by one compared with the else branch; keep
            // each template aligned with its own array when editing either one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (max({8}/(2*{9}), {10}/{11})) = " +
                    "{7} * (max({12}/(2*{13}), {14}/{15})) = " +
                    "{5}{16}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_width_to_thickness_ratio),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.bf_width),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f_thickness_of_flange),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tw_thickness),
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NoDimension)
                    }, "Seismic Manual Table I-8-1", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = max({7}/(2*{8}), {9}/{10}) = " +
                    "max({11}/(2*{12}), {13}/{14}) = " +
                    "{5}{15}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_width_to_thickness_ratio),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.bf_width),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f_thickness_of_flange),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tw_thickness),
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NoDimension)
                    }, "Seismic Manual Table I-8-1", EQuationPriority.High);
        }

        /// <summary>
        /// The flange ratio halves b_f before dividing by t_f. Example: b_f 8, t_f 0.5, depth 10,
        /// t_w 0.4 gives max(8, 25) = 25, then times TimesFactor. A zero t_f or t_w produces an
        /// infinite ratio under double division rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double b_f, double t_f, double depth, double t_w)
        {
            double Result = TimesFactor * MathEx.Max(new double[] { b_f / (2.0 * t_f), depth / t_w });
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_f, t_f, depth, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Same ratio without scaling; it passes 1.0 to WriteToLog as a neutral factor and leaves
        /// the choice of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double b_f, double t_f, double depth, double t_w)
        {
            double Result = MathEx.Max(new double[] { b_f / (2.0 * t_f), depth / t_w });
            if (IsLogginActive())
                WriteToLog(1.0, b_f, t_f, depth, t_w, Result);

            return Result;
        }


    }
}
