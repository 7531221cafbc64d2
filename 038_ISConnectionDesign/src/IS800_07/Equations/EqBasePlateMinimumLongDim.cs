using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the minimum longitudinal dimension of the base plate
    /// </summary>
    public class EqBasePlateMinimumLongDim : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="h_c">assumes param h_c</param>
        /// <param name="s">assumes param s</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double h_c, double s, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // DisplayName(62) labels s here and in the transverse dimension, and the result is
                // formatted with the same section data type as the inputs.
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(38),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(36),
                                NomenclatureBasePlate.DisplayName(62),
                                h_c.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                s.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.Low);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template, so both arrays must change together.
                AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(38),
                                NomenclatureBasePlate.DisplayName(36),
                                NomenclatureBasePlate.DisplayName(62),
                                h_c.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                s.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Executes the calculation "h_c + 2.0*s". Assuming:
        /// double h_c
        /// double s
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double h_c, double s) {
            double Result;
            // s is counted twice and h_c once. Example: h_c = 300, s = 50 gives 300 + 100 = 400. A
            // negative s pulls the result below h_c, because no lower bound is applied.
            Result = TimesFactor * (h_c + 2.0 * s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, s, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "h_c + 2.0*s". Assuming:
        /// double h_c
        /// double s
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double h_c, double s) {
            double Result;
            // This matches Calc(1.0, h_c, s). The factor, when present, multiplies the whole sum
            // including both s terms.
            Result = (h_c + 2.0 * s);

            if (IsLogginActive())
                WriteToLog(1.0, h_c, s, Result);
            return Result;
        }
    }
}
