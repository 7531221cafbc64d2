/*
 * Computes the dimensionless ratio (r_max − r_min)/(r_max + r_min), with an optional outer
 * multiplier. When logging is active, the worked equation is logged at low priority. Each Calc
 * overload evaluates the ratio and then passes the two radii and the result to WriteToLog.
 * WriteToLog prints either the multiplied or the plain form. No state is kept between calls.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinMaxDiffRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each radius appears in both the numerator and the denominator, so {8} and {9}
                // repeat in the symbolic part and {10} and {11} repeat in the numeric part. The
                // result is formatted as a plain factor because the ratio has no units.
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} + {9})) = {7} * (({10} - {11})/({10} + {11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.min_max_ratio), TimesFactor.ToSmartString(DataType.MultiplyFactor), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_max),
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_min), r_max.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.MultiplyFactor) }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/({7} + {8}) = ({9} - {10})/({9} + {10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.min_max_ratio), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_max),
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_min), r_max.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.MultiplyFactor) }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Evaluates the equation: lambda = TimesFactor*((r_max - r_min)/(r_max + r_min))
        /// </summary>
        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            // Example: r_max = 30 and r_min = 10 give 20/40 = 0.5, and equal radii give 0. Nothing
            // orders the inputs, so swapping them gives -0.5. Both being zero gives 0/0 = NaN.
            double result = TimesFactor * ((r_max - r_min) / (r_max + r_min));
            if (IsLogginActive())
                WriteToLog(TimesFactor, r_max, r_min, result);
            return result;
        }

        /// <summary>
        /// Evaluates the equation: lambda = ((r_max - r_min)/(r_max + r_min))
        /// </summary>
        public static double Calc(double r_max, double r_min)
        {
            // Same ratio without the multiplier. The result stays between -1 and 1 whenever both
            // radii are positive.
            double result = (r_max - r_min) / (r_max + r_min);
            if (IsLogginActive())
                WriteToLog(1, r_max, r_min, result);
            return result;
        }
    }
}
