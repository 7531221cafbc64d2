/*
 * Computes a web gross area as 2*t*(d - 2*t), optionally scaled by a factor, and writes the
 * working to the calculation log when logging is active. Each public Calc overload evaluates the
 * formula first and only then passes the finished value to the private WriteToLog, which formats
 * it and never recomputes it. The unfactored overload goes through the same writer with a factor
 * of 1.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// EqWebGrossArea.
    /// </summary>
    public class EqWebGrossArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t, double d, double Result)
        {
            // MustApplyTimesFactor chooses between two templates: one wraps the formula in the
            // multiplier, the other shows the bare formula. Both use the same reference label and
            // low priority.
            if (MustApplyTimesFactor(TimesFactor)) {
                // Array entries 0 to 5 fill the marker placeholders {0} to {5}. Symbol names start
                // at {6}, followed by the formatted values, so inserting an argument shifts every
                // later index in the template.
                AddEquationToLog("{6} = {7} * (2*{8}*({9} - 2*{8})) = {7} * (2*{10}*({11} - 2*{10})) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.A_gwl),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.tw),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.dw),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "DG25 Sec. 3.11.4", EQuationPriority.Low);
            }
            else {
                AddEquationToLog("{6} = 2*{7}*({8} - 2*{7}) = 2*{9}*({10} - 2*{9}) = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.A_gwl),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.tw),
                    NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.dw),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "DG25 Sec. 3.11.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calc()
        /// </summary>
        public static double Calc(double TimesFactor, double t, double d)
        {
            // Example: t = 10 and d = 200 give 2*10*(200 - 20) = 3600, and a factor of 0.5 gives
            // 1800. If d is less than 2*t the bracket turns negative, and the negative area is
            // returned unchecked.
            double calc = TimesFactor * (2 * t * (d - 2 * t));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    t, d, calc);
            }
            return calc;
        }

        /// <summary>
        /// No Factor
        /// </summary>
        public static double Calc(double t, double d)
        {
            double calc = 2 * t * (d - 2 * t);

            if (IsLogginActive())
            {
                // Passing 1 lets both overloads share one writer. The logged result is the plain
                // 2*t*(d - 2*t).
                WriteToLog(1,
                    t, d, calc);
            }
            return calc;
        }
    }
}
