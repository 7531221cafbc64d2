/*
 * Computes a resultant flange force as the axial share N_Ed times the area ratio A_f1/A_1, less
 * the moment M_Ed divided by h_spl, optionally multiplied by a factor. Each Calc overload
 * evaluates the expression, logs it when logging is active, and returns it. The logger prints the
 * symbolic equation and then the substituted values, each formatted with its own unit type, tagged
 * with a page reference at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnTopFlangeResultantForce class, contains the relative method.
    /// </summary>
    public class EqColumnTopFlangeResultantForce : EqEquation
    {
        /// <summary>
        /// The template has 18 placeholders in the factored form. The symbols at 8 to 12 must stay
        /// in the same order as the values at 13 to 17, or the printed equation will pair symbols
        /// with the wrong numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double A_f1, double A_1, double M_Ed, double h_spl, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form the whole difference sits inside the parentheses, matching
                // the Calc expression where the factor scales both terms.
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}) - {11}/{12}) = {7} * ({13}*({14}/{15}) - {16}/{17}) = {5}{18}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(387),             // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(379),                // 8
                        Nomenclature.DisplayName(4),                // 9
                        Nomenclature.DisplayName(2),                 // 10
                        Nomenclature.DisplayName(349),                // 11
                        Nomenclature.DisplayName(240),               // 12
                        N_Ed.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),                  // 13
                        A_f1.ToSmartString(DataType.UnitAPerLengthDouble, "{2}[", "]{2}"),                 // 14
                        A_1.ToSmartString(DataType.UnitAPerLengthDouble, "{2}[", "]{2}"),                 // 15
                        M_Ed.ToSmartString(DataType.UnitMomentDouble, "{2}[", "]{2}"),                 // 16
                        h_spl.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),                 // 17
                        Result.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}")}, "SCI P358 p.187", EQuationPriority.Low);       // 18

            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}) - {10}/{11} = {12}*({13}/{14}) - {15}/{16} = {5}{17}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(387),             // 6
                        Nomenclature.DisplayName(379),                // 7
                        Nomenclature.DisplayName(4),                // 8
                        Nomenclature.DisplayName(2),                 // 9
                        Nomenclature.DisplayName(349),                // 10
                        Nomenclature.DisplayName(240),               // 11
                        N_Ed.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),                  // 12
                        A_f1.ToSmartString(DataType.UnitAPerLengthDouble, "{2}[", "]{2}"),                 // 13
                        A_1.ToSmartString(DataType.UnitAPerLengthDouble, "{2}[", "]{2}"),                 // 14
                        M_Ed.ToSmartString(DataType.UnitMomentDouble, "{2}[", "]{2}"),                 // 15
                        h_spl.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),                 // 16
                        Result.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}")}, "SCI P358 p.187", EQuationPriority.Low);       // 17

            }
        }
        /// <summary>
        /// The method calculates the top flange resultant force, if a factor is included.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="N_Ed"></param>
        /// <param name="A_f1"></param>
        /// <param name="A_1"></param>
        /// <param name="M_Ed"></param>
        /// <param name="h_spl"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double N_Ed, double A_f1, double A_1, double M_Ed, double h_spl)
        {
            // The factor scales the whole difference, not only the first term. The result is
            // negative when the moment term dominates and is not clamped: N_Ed 500, A_f1/A_1 0.3,
            // M_Ed 80 and h_spl 0.4 give 150 - 200 = -50.
            double Result = TimesFactor * (N_Ed * (A_f1 / A_1) - M_Ed / h_spl);

            // Logging runs after the computation and only reads the values, so switching it off
            // does not change the returned result.
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, A_f1, A_1, M_Ed, h_spl, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the top flange resultant force, without a factor.
        /// </summary>
        /// <param name="N_Ed"></param>
        /// <param name="A_f1"></param>
        /// <param name="A_1"></param>
        /// <param name="M_Ed"></param>
        /// <param name="h_spl"></param>
        /// <returns></returns>
        public static double Calc(double N_Ed, double A_f1, double A_1, double M_Ed, double h_spl)
        {
            // Example: N_Ed 500, A_f1 30, A_1 100, M_Ed 40 and h_spl 0.4 give 150 - 100 = 50. A
            // zero A_1 or h_spl gives infinity or NaN rather than an exception.
            double Result = N_Ed* (A_f1 / A_1) - M_Ed / h_spl;

            // Passes 1 as the factor so the same logger handles the unfactored case; which
            // template is printed depends on MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, N_Ed, A_f1, A_1, M_Ed, h_spl, Result);
            return Result;
        }
    }
}
