/*
 * Computes a block-shear area for one line of bolts as (gross length minus hole deductions) times
 * thickness, optionally scaled by a factor. Both Calc overloads compute the value first and, only
 * while logging is active, pass the inputs and the result to WriteToLog, so the log shows the
 * values actually returned. WriteToLog chooses between two templates: one shows the factor and one
 * omits it. The template placeholders {0}–{5} take the six marker tokens at the head of the
 * argument array, and the symbols and values follow from index 6.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Case of Block shear failure (1/2): Anti/Tension
    /// </summary>
    public class EqBlockShearAntTensionCaseB: EqEquation
    {
        /// <summary>
        /// Builds a log line with three parts: symbolic form, substituted values, result. The array
        /// position of each argument must match its placeholder number, so adding a term means
        /// renumbering every later placeholder and its array entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_2, double p_2, double e_2, double d_0, double t, double Result)
        {
            // MustApplyTimesFactor picks the template. The scaled form prints the factor as {7} in
            // both the symbolic and numeric parts, which moves every later index up by one
            // compared with the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbols {8}–{12} and the values {13}–{17} reuse the same formula text. The
                // lengths are formatted as Length, n is printed without a unit, and the result is
                // printed as Area and wrapped in the sixth token.
                AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} + {10} - ({8} - 0.5)*{11})*{12}) = {7} * ((({13} - 1)*{14} + {15} - ({13} - 0.5)*{16})*{17}) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureBracing.DisplayName(7),
                    // 7 TimesFactor
                    TimesFactor.ToSmartString(),
                    // 8 n
                    NomenclatureBracing.DisplayName(73),
                    // 9 p
                    NomenclatureBracing.DisplayName(79),
                    // 10 e
                    NomenclatureBracing.DisplayName(29),
                    // 11 d
                    NomenclatureBracing.DisplayName(23),
                    // 12 t
                    NomenclatureBracing.DisplayName(87),
                    // 13 n=
                    n_2.ToSmartString(),
                    // 14 p=
                    p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 15 e=
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 d=
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 t=
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 18 Result
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                // Same formula without the factor, with every index one lower than in the scaled
                // template.
                AddEquationToLog("{6} = (({7} - 1)*{8} + {9} - ({7} - 0.5)*{10})*{11} = (({12} - 1)*{13} + {14} - ({12} - 0.5)*{15})*{16} = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureBracing.DisplayName(7),
                    // 7 n
                    NomenclatureBracing.DisplayName(73),
                    // 8 p
                    NomenclatureBracing.DisplayName(79),
                    // 9 e
                    NomenclatureBracing.DisplayName(29),
                    // 10 d
                    NomenclatureBracing.DisplayName(23),
                    // 11 t
                    NomenclatureBracing.DisplayName(87),
                    // 12 n=
                    n_2.ToSmartString(),
                    // 13 p=
                    p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 14 e=
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 15 d=
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 t=
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 Result
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Applies TimesFactor to the whole bracketed area, so a factor of 0 gives 0 and a negative
        /// factor flips the sign.
        /// </summary>
        public static double Calc(double TimesFactor, double n_2, double p_2, double e_2, double d_0, double t)
        {
            // The net length is (n−1) pitches plus one end distance, minus n−0.5 holes. For
            // example, n=3, p=60, e=40, d=22, t=10 gives (120+40−55)*10 = 1050. Nothing is
            // clamped, so when the hole deductions exceed the gross length a negative area is
            // returned as is.
            var Result = TimesFactor * (((n_2 - 1.0) * p_2 + e_2 - (n_2 - 0.5) * d_0) * t);

            // Logging runs after the result is computed and does not change the returned value.
            if (IsLogginActive()) WriteToLog(TimesFactor, n_2, p_2, e_2, d_0, t, Result);

            return Result;
        }

        /// <summary>
        /// Result = ((n_2 - 1.0) * p_2 + e_2 - (n_2 - 0.5) * d_0) * t
        /// </summary>
        public static double Calc(double n_2, double p_2, double e_2, double d_0, double t)
        {
            // Same as the scaled overload with no factor. With the sample inputs it also returns
            // 1050.
            var Result = ((n_2 - 1.0) * p_2 + e_2 - (n_2 - 0.5) * d_0) * t;

            // Passes 1.0 as the factor so the logged formula agrees with an unscaled result. Which
            // template is written is still decided by MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1.0, n_2, p_2, e_2, d_0, t, Result);

            return Result;
        }

    }
}
