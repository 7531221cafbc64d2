/*
 * Computes a block-shear area that counts two end-distance segments, each reduced by half a hole,
 * times thickness, optionally scaled by a factor. Each Calc overload computes the value and then,
 * only if logging is active, writes it through WriteToLog. That method picks a template with or
 * without the factor according to MustApplyTimesFactor, so the log text always follows the same
 * arithmetic.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Case of Block shear failure (1/2): Anti/Tension
    /// </summary>
    public class EqBlockShearAntTensionCaseC: EqEquation
    {
        /// <summary>
        /// The placeholders {0}–{5} are filled by the six marker tokens, and symbols and values
        /// start at index 6. The array order must track the placeholder numbers exactly.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double d_0, double t, double Result)
        {
            // With a factor, {7} shows it in both halves of the line, so the symbol and value
            // indices are one higher than in the plain template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The lengths e, d and t are shown as Length values, and the result as an Area
                // wrapped in the sixth token.
                AddEquationToLog("{6} = {7} * (2*({8} - 0.5*{9})*{10}) = {7} * (2*({11} - 0.5*{12})*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureBracing.DisplayName(7),
                    // 7 TimesFactor
                    TimesFactor.ToSmartString(),
                    // 8 e
                    NomenclatureBracing.DisplayName(29),
                    // 9 d
                    NomenclatureBracing.DisplayName(23),
                    // 10 t
                    NomenclatureBracing.DisplayName(87),
                    // 11 e=
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 12 d=
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 13 t=
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 14 Result
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                // The unscaled template drops the factor and shifts each index down by one.
                AddEquationToLog("{6} = 2*({7} - 0.5*{8})*{9} = 2*({10} - 0.5*{11})*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureBracing.DisplayName(7),
                    // 7 e
                    NomenclatureBracing.DisplayName(29),
                    // 8 d
                    NomenclatureBracing.DisplayName(23),
                    // 9 t
                    NomenclatureBracing.DisplayName(87),
                    // 10 e=
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 11 d=
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 12 t=
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 13 Result
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the complete area, including the leading 2.
        /// </summary>
        public static double Calc(double TimesFactor, double e_2, double d_0, double t)
        {
            // Each of the two segments is e minus half a hole. For example, e=40, d=22, t=10 gives
            // 2*(40−11)*10 = 580. If d exceeds 2e, the result is negative and is returned
            // unchanged.
            var Result = TimesFactor * (2.0 * (e_2 - 0.5 * d_0) * t);

            if (IsLogginActive()) WriteToLog(TimesFactor, e_2, d_0, t, Result);

            return Result;
        }

        /// <summary>
        /// The unfactored overload returns the same 580 for the sample inputs.
        /// </summary>
        public static double Calc(double e_2, double d_0, double t)
        {
            var Result = 2.0 * (e_2 - 0.5 * d_0) * t;

            // Logs with a factor of 1.0 so the logged expression matches the unscaled result.
            if (IsLogginActive()) WriteToLog(1.0, e_2, d_0, t, Result);

            return Result;
        }
    }
}
