using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the minimum transverse dimension of the base plate
    /// </summary>
    public class EqBasePlateMinimumTransDim : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="b_c">assumes param b_c</param>
        /// <param name="s">assumes param s</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double b_c, double s, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // DisplayName(62) labels s here and in the longitudinal dimension. Names at 8 and
                // 9 and values at 10 and 11 follow the argument order.
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(15),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(8),
                                NomenclatureBasePlate.DisplayName(62),
                                b_c.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                s.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.Low);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template, so keep the two arrays in step.
                AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(15),
                                NomenclatureBasePlate.DisplayName(8),
                                NomenclatureBasePlate.DisplayName(62),
                                b_c.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                s.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Executes the calculation "b_c + 2.0*s". Assuming:
        /// double b_c
        /// double s
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double b_c, double s) {
            double Result;
            // s is counted twice and b_c once. Example: b_c = 200, s = 50 gives 200 + 100 = 300,
            // and TimesFactor 1.2 gives 360. No lower bound is applied for a negative s.
            Result = TimesFactor * (b_c + 2.0 * s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_c, s, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "b_c + 2.0*s". Assuming:
        /// double b_c
        /// double s
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double b_c, double s) {
            double Result;
            // This matches Calc(1.0, b_c, s), and the same arithmetic as the longitudinal minimum
            // applies with b_c in place of h_c.
            Result = (b_c + 2.0 * s);

            if (IsLogginActive())
                WriteToLog(1.0, b_c, s, Result);
            return Result;
        }
    }
}
