/*
 * Computes a concrete supporting-surface area as TimesFactor × (b_i / d_i) × N_cs² and, when
 * logging is active, writes the calculation to the equation log with high priority. Both Calc
 * overloads compute the value first and then hand it to WriteToLog. WriteToLog selects a template
 * with or without the factor by MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqConcreteBearingSupportingSurfaceArea : EqEquation
    {
        #region Internals

        /// <summary>
        /// Formats b_i, d_i and N_cs as lengths and the result as an area. The template squares
        /// N_cs by repeating its placeholder instead of using an exponent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_i, double N_cs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is TimesFactor, {8}–{10} are the symbol names, {11}–{13} are the formatted
                // b_i, d_i and N_cs, and {14} is the result between the index-5 style tokens.
                AddEquationToLog(
                    "{6} = {7} * ((({8}/{9})*{10})*{10}) = {7} * ((({11}/{12})*{13})*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "area_concrete",
                        TimesFactor.ToSmartString(),
                        "supporting_surface_width",
                        "housing_plan_width",
                        "factor_jacking",
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "AS 3600 Cl. 12.3",
                    EQuationPriority.High);
            }
            else
            {
                // Without the factor every placeholder after {6} moves down by one, so the
                // argument array drops TimesFactor to keep the indices aligned.
                AddEquationToLog(
                    "{6} = (({7}/{8})*{9})*{9} = (({10}/{11})*{12})*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "area_concrete",
                        "supporting_surface_width",
                        "housing_plan_width",
                        "factor_jacking",
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "AS 3600 Cl. 12.3",
                    EQuationPriority.High);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        /// <param name="b_i">Supporting surface width.</param>
        /// <param name="d_i">Housing plan width.</param>
        /// <param name="N_cs">Jacking force taken by supporting surface.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_i, double d_i, double N_cs)
        {
            // Evaluated left to right as ((b_i / d_i) × N_cs) × N_cs, which matches the logged
            // grouping. For example, b_i 200, d_i 400 and N_cs 100 give 0.5 × 100 × 100 = 5000
            // before the factor. A d_i of zero yields infinity, or NaN when b_i is also zero,
            // rather than an exception.
            double Result = TimesFactor * (b_i / d_i * N_cs * N_cs);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_i, d_i, N_cs, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the value of the equation.
        /// </summary>
        /// <param name="b_i">Supporting surface width.</param>
        /// <param name="d_i">Housing plan width.</param>
        /// <param name="N_cs">Jacking force taken by supporting surface.</param>
        /// <returns></returns>
        public static double Calc(double b_i, double d_i, double N_cs)
        {
            // Same expression with no factor; the example above gives 5000.
            double Result = b_i / d_i * N_cs * N_cs;

            // Passes 1 as the factor, so the MustApplyTimesFactor check in WriteToLog picks the
            // template.
            if (IsLogginActive())
                WriteToLog(1, b_i, d_i, N_cs, Result);

            return Result;
        }

        #endregion
    }
}
