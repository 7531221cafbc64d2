/*
 * Computes a block-shear area for a single line: an end distance plus (n−1) pitches, minus n−0.5
 * holes, times thickness, optionally scaled by a factor. Each Calc overload computes the value,
 * then logs it through WriteToLog only when logging is active. WriteToLog uses
 * MustApplyTimesFactor to decide whether the printed equation shows the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Case of Block shear failure (2/2): Anv/Tension
    /// </summary>
    public class EqBlockShearAnvTensionCaseB: EqEquation
    {
        /// <summary>
        /// Fills the template by index: the six marker tokens take {0}–{5}, and the symbols and
        /// then the values follow. Any new term needs matching renumbering in both the text and the
        /// array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, double n_1, double p_1, double d_0, double t, double Result)
        {
            // Showing the factor at {7} moves the symbol indices to {8}–{12} and the value indices
            // to {13}–{17}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This is the single-line form with no leading 2. The lengths are formatted as
                // Length, n is unitless, and the result is an Area wrapped in the sixth token.
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}) = {7} * (({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureBracing.DisplayName(8),
                    // 7 TimesFactor
                    TimesFactor.ToSmartString(),
                    // 8 e
                    NomenclatureBracing.DisplayName(28),
                    // 9 n
                    NomenclatureBracing.DisplayName(72),
                    // 10 p
                    NomenclatureBracing.DisplayName(78),
                    // 11 d
                    NomenclatureBracing.DisplayName(23),
                    // 12 t
                    NomenclatureBracing.DisplayName(87),
                    // 13 e=
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 14 n=
                    n_1.ToSmartString(),
                    // 15 p=
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 d=
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 t=
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 18 Result
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                // Plain template without the factor, with all indices one lower.
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} = ({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    NomenclatureBracing.DisplayName(8),
                    // 7 e
                    NomenclatureBracing.DisplayName(28),
                    // 8 n
                    NomenclatureBracing.DisplayName(72),
                    // 9 p
                    NomenclatureBracing.DisplayName(78),
                    // 10 d
                    NomenclatureBracing.DisplayName(23),
                    // 11 t
                    NomenclatureBracing.DisplayName(87),
                    // 12 e=
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 13 n=
                    n_1.ToSmartString(),
                    // 14 p=
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 15 d=
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 16 t=
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    // 17 Result
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Multiplies the single-line area by TimesFactor. A factor of 2 gives the doubled form.
        /// </summary>
        public static double Calc(double TimesFactor, double e_1, double n_1, double p_1, double d_0, double t)
        {
            // For example, e=40, n=3, p=60, d=22, t=10 gives (40+120−55)*10 = 1050. If the hole
            // deductions are larger than the gross length, the negative result is returned as is.
            var Result = TimesFactor * ((e_1 + (n_1 - 1.0) * p_1 - (n_1 - 0.5) * d_0) * t);

            if (IsLogginActive()) WriteToLog(TimesFactor, e_1, n_1, p_1, d_0, t, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload, returning 1050 for the sample inputs.
        /// </summary>
        public static double Calc(double e_1, double n_1, double p_1, double d_0, double t)
        {
            var Result = (e_1 + (n_1 - 1.0) * p_1 - (n_1 - 0.5) * d_0) * t;

            // The logged factor of 1.0 keeps the log consistent with the unscaled arithmetic.
            if (IsLogginActive()) WriteToLog(1.0, e_1, n_1, p_1, d_0, t, Result);

            return Result;
        }
    }
}
