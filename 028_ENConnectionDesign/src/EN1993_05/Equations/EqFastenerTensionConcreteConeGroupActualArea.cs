/*
 * Limits the projected cone area of a fastener group to n times the single-fastener reference
 * area, with an optional multiplier on the result. Each Calc overload computes the value first.
 * Only when IsLogginActive reports true does it pass the inputs and result to WriteToLog, which
 * fills a template with or without the multiplier.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Projected area of the concrete cone of a group, A_c,N, limited to n times the area of one fastener.
    /// </summary>
    public class EqFastenerTensionConcreteConeGroupActualArea : EqEquation
    {
        /// <summary>
        /// Builds the logged equation from a positional template. The first six array entries fill
        /// the fixed slots {0} to {5}, and {5} brackets the result. The rest follow the order
        /// symbol, factor, operand names, operand values, result, so reordering the array garbles
        /// the log text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_cN, int n, double A0_cN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9}*{10})) = {7} * (min({11}, {12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(184), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(184), NomenclatureFasteners.DisplayName(132), NomenclatureFasteners.DisplayName(177), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), Convert.ToString(n), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, {8}*{9}) = min({10}, {11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(184), 
                        NomenclatureFasteners.DisplayName(184), NomenclatureFasteners.DisplayName(132), NomenclatureFasteners.DisplayName(177), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), Convert.ToString(n), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A_cN, int n, double A0_cN)
        {
            // For example, 400000 mm2 for 4 fasteners of 90000 mm2 gives 360000 mm2.
            double result = TimesFactor * (Math.Min(A_cN, n * A0_cN));
            if (IsLogginActive()) WriteToLog(TimesFactor, A_cN, n, A0_cN, result);
            return result;
        }

        public static double Calc(double A_cN, int n, double A0_cN)
        {
            // n is an int multiplied by a double, so the product is computed in double and cannot
            // overflow. n = 0 gives min(A_cN, 0), which is zero for any nonnegative A_cN.
            double result = Math.Min(A_cN, n * A0_cN);
            if (IsLogginActive()) WriteToLog(1, A_cN, n, A0_cN, result);
            return result;
        }
    }
}
