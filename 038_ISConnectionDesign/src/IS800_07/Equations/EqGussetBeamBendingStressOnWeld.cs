/*
 * Computes the bending stress on a weld as M_b divided by l squared over 4, with an optional
 * scaling factor. When logging is active, it logs the equation. Both Calc overloads compute before
 * logging and share WriteToLog. The unscaled overload passes 1.0 as the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    /// <summary>
    /// Bending stress on weld connecting gusset to beam flange (N/mm^2)
    /// </summary>
    public class EqGussetBeamBendingStressOnWeld : EqEquation
    {
        /// <summary>
        /// The templates write the denominator as the length symbol with the exponent 2 between two
        /// {1} tokens, divided by 4. M_b uses a different format data type from the length and the
        /// result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_b, double l, double Result)
        {
            // MustApplyTimesFactor decides whether the factor and its parentheses appear.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9}{1}2{1}/4)) = {7} * ({10}/({11}{1}2{1}/4)) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(37),
                    TimesFactor.ToSmartString(General.Core.DataType.Undefined),
                    NomenclatureBracing.DisplayName(67),
                    NomenclatureBracing.DisplayName(55),

                    M_b.ToSmartString(General.Core.DataType.AxialLoadInKNeg, "{2}[", "]{2}"),
                    l.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),

                    Result.ToSmartString(General.Core.DataType.Stress, "{2}[", "]{2}") },
                    5, EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7}/({8}{1}2{1}/4) = {9}/({10}{1}2{1}/4) = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(37),
                    NomenclatureBracing.DisplayName(67),
                    NomenclatureBracing.DisplayName(55),

                    M_b.ToSmartString(General.Core.DataType.AxialLoadInKNeg, "{2}[", "]{2}"),
                    l.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Stress, "{2}[", "]{2}") },
                    5, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double M_b, double l)
        {
            // Example: TimesFactor 1.5, M_b 1000 and l 20 give l²/4 = 100, so the result is 1.5 ×
            // 10 = 15. An l of zero makes the denominator 0 and the result infinity or NaN.
            double _result = TimesFactor * (M_b / (Math.Pow(l, 2) / 4));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_b, l, _result);

            }
            return _result;
        }

        public static double Calc(double M_b, double l)
        {
            // Unscaled: the same inputs give 10. Because l is squared, its sign does not change
            // the result.
            double _result = M_b / (Math.Pow(l, 2) / 4);

            if (IsLogginActive())
            {
                WriteToLog(1.0, M_b, l, _result);

            }

            return _result;
        }

    }

}
