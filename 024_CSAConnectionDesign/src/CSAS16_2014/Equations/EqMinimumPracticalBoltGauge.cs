/*
 * Computes a minimum bolt gauge as twice the sum of a distance and a bolt diameter, with an
 * optional outer multiplier. When logging is active, the worked equation is logged at medium
 * priority. Each Calc overload computes first and then passes its inputs and result to WriteToLog,
 * which chooses the template with or without the multiplier. Both templates carry an empty
 * reference string.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumPracticalBoltGauge : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_1dist, double d_bt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both inputs and the result are formatted as thicknesses with the {2}-wrapped
                // unit text. {8}/{9} hold their symbols and {10}/{11} their values.
                AddEquationToLog("{6} = {7} * (2.0*({8} + {9})) = {7} * (2.0*({10} + {11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_t_min), TimesFactor.ToSmartString(DataType.MultiplyFactor), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.k_1dist),
                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_bt), k_1dist.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), d_bt.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*({7} + {8}) = 2.0*({9} + {10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_t_min), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.k_1dist),
                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_bt), k_1dist.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), d_bt.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates the equation: P_t_min = TimesFactor*(2.0*(k_1dist + d_bt))
        /// </summary>
        public static double Calc(double TimesFactor, double k_1dist, double d_bt)
        {
            // The sum is taken before doubling. Example: k_1dist = 25 and d_bt = 20 give 2.0*(25 +
            // 20) = 90, and a factor of 0.8 gives 72.
            double result = TimesFactor * (2.0 * (k_1dist + d_bt));
            if (IsLogginActive())
                WriteToLog(TimesFactor, k_1dist, d_bt, result);
            return result;
        }

        /// <summary>
        /// Evaluates the equation: P_t_min = (2.0*(k_1dist + d_bt))
        /// </summary>
        public static double Calc(double k_1dist, double d_bt)
        {
            // Equals Calc(1, k_1dist, d_bt). Both inputs must be in the same length unit, since
            // they are added directly.
            double result = 2.0 * (k_1dist + d_bt);
            if (IsLogginActive())
                WriteToLog(1, k_1dist, d_bt, result);
            return result;
        }
    }
}
