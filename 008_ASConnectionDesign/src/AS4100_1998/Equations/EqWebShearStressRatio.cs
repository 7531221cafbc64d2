/*
 * Computes a dimensionless ratio 3*(2*b + d)/(2*(3*b + d)) from a width b and a depth d,
 * optionally multiplied by a factor, and logs the substituted formula when logging is on. The
 * public Calc overloads evaluate first and pass the result to WriteToLog. That method formats the
 * result as a multiplier rather than a length, because the units cancel.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// EqWebShearStressRatio
    /// </summary>
    public class EqWebShearStressRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b, double d, double Result)
        {
            // The two templates differ only in whether the multiplier wraps the expression.
            // Symbols come from NomenclatureHSSMitredKnee, the same nomenclature EqWebGrossArea
            // uses.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * (3*(2*{8} + {9})/(2*(3*{8} + {9}))) = {7} * (3*(2*{10} + {11})/(2*(3*{10} + {11}))) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.eta_k),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.b),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.dw),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Multiplier) },
                    "DG25 Sec. 3.11.4", EQuationPriority.Low);
            }
            else {
                AddEquationToLog("{6} = 3*(2*{7} + {8})/(2*(3*{7} + {8})) = 3*(2*{9} + {10})/(2*(3*{9} + {10})) = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.eta_k),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.b),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.dw),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Multiplier) },
                    "DG25 Sec. 3.11.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// calc()
        /// </summary>
        public static double Calc(double TimesFactor, double b, double d)
        {
            // Example: b = 100 and d = 200 give 3*400/(2*500) = 1.2. For non-negative inputs the
            // ratio lies between 1.0 (d = 0) and 1.5 (b = 0). With b = d = 0 the result is 0/0,
            // which double arithmetic returns as NaN rather than throwing.
            double calc = TimesFactor * (3 * (2 * b + d) / (2 * (3 * b + d)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    b, d, calc);
            }
            return calc;
        }

        /// <summary>
        /// No factor
        /// </summary>
        public static double Calc(double b, double d)
        {
            double calc = 3 * (2 * b + d) / (2 * (3 * b + d));

            if (IsLogginActive())
            {
                // A factor of 1 lets the unfactored overload reuse the same writer.
                WriteToLog(1,
                    b, d, calc);
            }
            return calc;
        }
    }
}
