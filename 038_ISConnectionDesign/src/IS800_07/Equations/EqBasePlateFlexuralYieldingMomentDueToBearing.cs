using System;
using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the base plate bending moment due to bearing
    /// </summary>
    public class EqBasePlateFlexuralYieldingMomentDueToBearing : EqEquation{


        /// <summary>
        /// Writes the condition to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="a_proj">assumes param a_proj</param>
        /// <param name="b_proj">assumes param b_proj</param>
        /// <param name="Result">True if the result of the evaluation of the condition</param>
        private static void WriteConditionToLog(double a_proj, double b_proj, Boolean Result) {
            // The template picks its arguments by position. DisplayName(5) and a_proj fill the
            // left side, and DisplayName(16) and b_proj fill the right. Keep the names and the
            // values in the same order, because inserting an entry shifts every later index. The
            // line ends with the boolean text and carries no clause reference.
            AddEquationToLog("{6}>{7}{3} ® {3}{8}>{9}{3} ® {3}{5}{10}{5}",
                            new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(5),
                            NomenclatureBasePlate.DisplayName(16),
                            a_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                            b_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                            Convert.ToString(Result)},
                            "",
                            EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculation to the log, after the evaluation of the condition is true. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="w">assumes param w</param>
        /// <param name="a_proj">assumes param a_proj</param>
        /// <param name="b_proj">assumes param b_proj</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double w, double a_proj, double b_proj, double Result) {
            // The overloads without a factor pass 1.0 into this method, and MustApplyTimesFactor
            // decides which of the two templates is written. The two templates differ only in the
            // leading factor and the brackets around the difference.
            if (MustApplyTimesFactor(TimesFactor)) {
                // Indices 8 to 10 are the symbol names and 11 to 13 are the values in the same
                // order, so the symbolic and substituted halves of the line stay aligned.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2.0 - 0.3*{8}*{10}{1}2{1}/2.0) = {7} * ({11}*{12}{1}2{1}/2.0 - 0.3*{11}*{13}{1}2{1}/2.0) = {5}{14}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(43),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(76),
                                NomenclatureBasePlate.DisplayName(5),
                                NomenclatureBasePlate.DisplayName(16),
                                w.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                a_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                b_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                "Cl. 7.4.3.1",
                                EQuationPriority.High);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template, so the two arrays must be edited together.
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/2.0 - 0.3*{7}*{9}{1}2{1}/2.0 = {10}*{11}{1}2{1}/2.0 - 0.3*{10}*{12}{1}2{1}/2.0 = {5}{13}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(43),
                                NomenclatureBasePlate.DisplayName(76),
                                NomenclatureBasePlate.DisplayName(5),
                                NomenclatureBasePlate.DisplayName(16),
                                w.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                a_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                b_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                "Cl. 7.4.3.1",
                                EQuationPriority.High);
            }    
        }
        
        /// <summary>
        /// Writes the calculation to the log, after the evaluation of the condition is false. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="w">assumes param w</param>
        /// <param name="b_proj">assumes param b_proj</param>
        /// <param name="a_proj">assumes param a_proj</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double w, double b_proj, double a_proj, double Result) {
            // This mirrors the true-branch writer with the projections swapped. DisplayName(16)
            // and b_proj come first because this branch squares b_proj in the leading term.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2.0 - 0.3*{8}*{10}{1}2{1}/2.0) = {7} * ({11}*{12}{1}2{1}/2.0 - 0.3*{11}*{13}{1}2{1}/2.0) = {5}{14}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(43),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureBasePlate.DisplayName(76),
                                    NomenclatureBasePlate.DisplayName(16),
                                    NomenclatureBasePlate.DisplayName(5),
                                    w.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                    b_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                    a_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                    "Cl. 7.4.3.1",
                                    EQuationPriority.High);
            } else {
                // This uses the same ordering as the factored branch, with each index one lower
                // because TimesFactor is absent.
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/2.0 - 0.3*{7}*{9}{1}2{1}/2.0 = {10}*{11}{1}2{1}/2.0 - 0.3*{10}*{12}{1}2{1}/2.0 = {5}{13}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(43),
                                    NomenclatureBasePlate.DisplayName(76),
                                    NomenclatureBasePlate.DisplayName(16),
                                    NomenclatureBasePlate.DisplayName(5),
                                    w.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                    b_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                    a_proj.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                    "Cl. 7.4.3.1",
                                    EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// Evaluate the condition: "a_proj>b_proj". Assuming:
        /// double a_proj
        /// double b_proj
        /// </summary>
        /// <returns>true if the evaluation is favorable</returns>
        public static Boolean Condition(double a_proj, double b_proj) {
            Boolean Result;
            // a_proj must exceed b_proj by more than MathEx.ZERO. Equal or nearly equal
            // projections return false and route the caller to CalcFalse, which gives the same
            // value as CalcTrue when the two are equal.
            Result = (a_proj > (b_proj + MathEx.ZERO));

            // The write methods assume logging was already checked, so the check must stay in
            // front of the call.
            if (IsLogginActive())
                WriteConditionToLog(a_proj, b_proj, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "w*a_proj^2/2 - 0.3*w*b_proj^2/2", after the evaluation of the condition is true. Assuming:
        /// double w
        /// double a_proj
        /// double b_proj
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double CalcTrue(double w, double a_proj, double b_proj) {
            // Call this only after Condition returned true. The method does not compare the
            // projections itself, and with b_proj much larger the difference turns negative, for
            // example w = 1, a_proj = 10, b_proj = 100 gives 50 - 1500.
            double Result;
            // Example: w = 2, a_proj = 100, b_proj = 50 gives 2*10000/2 - 0.3*2*2500/2 = 10000 -
            // 750 = 9250. With w positive and a_proj > b_proj >= 0, a_proj squared always exceeds
            // 0.3 times b_proj squared, so the result is positive.
            Result = w * (Math.Pow(a_proj, 2.0) / 2.0) - 0.3 * w * (Math.Pow(b_proj, 2.0) / 2.0);

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, w, a_proj, b_proj, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "w*a_proj^2/2 - 0.3*w*b_proj^2/2", after the evaluation of the condition is true. Assuming:
        /// double w
        /// double a_proj
        /// double b_proj
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double CalcTrue(double TimesFactor, double w, double a_proj, double b_proj) {
            double Result;
            // The factor multiplies the whole difference, so both terms scale together.
            // TimesFactor 1.5 on the example above gives 13875.
            Result = TimesFactor * (w * (Math.Pow(a_proj, 2.0) / 2.0) - 0.3 * w * (Math.Pow(b_proj, 2.0) / 2.0));

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, w, a_proj, b_proj, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "w*b_proj^2/2 - 0.3*w*a_proj^2/2", after the evaluation of the condition is false. Assuming:
        /// double w
        /// double b_proj
        /// double a_proj
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double CalcFalse(double w, double b_proj, double a_proj) {
            // b_proj comes before a_proj here. Passing them in the order CalcTrue uses silently
            // returns the true-branch value instead.
            double Result;
            // Example: w = 2, b_proj = 100, a_proj = 50 gives 10000 - 750 = 9250, the same number
            // as the true branch with the projections exchanged.
            Result = w * (Math.Pow(b_proj, 2.0) / 2.0) - 0.3 * w * (Math.Pow(a_proj, 2.0) / 2.0);

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, w, b_proj, a_proj, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "w*b_proj^2/2 - 0.3*w*a_proj^2/2", after the evaluation of the condition is false. Assuming:
        /// double w
        /// double b_proj
        /// double a_proj
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double CalcFalse(double TimesFactor, double w, double b_proj, double a_proj) {
            double Result;
            // As in the factored CalcTrue, the factor scales the full difference, not just the
            // leading term.
            Result = TimesFactor * (w * (Math.Pow(b_proj, 2.0) / 2.0) - 0.3 * w * (Math.Pow(a_proj, 2.0) / 2.0));

            // The logged value is the factored result, so the report shows exactly what is
            // returned.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, w, b_proj, a_proj, Result);
            return Result;
        }
    }
}
