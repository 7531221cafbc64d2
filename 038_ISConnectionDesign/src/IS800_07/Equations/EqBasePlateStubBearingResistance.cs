using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the bearing resistance of the stub
    /// </summary>
    public class EqBasePlateStubBearingResistance : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="W">assumes param W</param>
        /// <param name="H">assumes param H</param>
        /// <param name="G">assumes param G</param>
        /// <param name="f_pmax">assumes param f_pmax</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double W, double H, double G, double f_pmax, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // The four names at 8 to 11 and the four values at 12 to 15 follow the order W, H,
                // G, f_pmax. The result is formatted as a force.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10})*{11}) = {7} * ({12}*({13} - {14})*{15}) = {5}{16}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(74),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(75),
                                NomenclatureBasePlate.DisplayName(35),
                                NomenclatureBasePlate.DisplayName(31),
                                NomenclatureBasePlate.DisplayName(26),
                                W.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                H.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                G.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                f_pmax.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.ForceValuesAdj, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.High);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template.
                AddEquationToLog("{6} = {7}*({8} - {9})*{10} = {11}*({12} - {13})*{14} = {5}{15}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(74),
                                NomenclatureBasePlate.DisplayName(75),
                                NomenclatureBasePlate.DisplayName(35),
                                NomenclatureBasePlate.DisplayName(31),
                                NomenclatureBasePlate.DisplayName(26),
                                W.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                H.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                G.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                f_pmax.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.ForceValuesAdj, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// Executes the calculation "W*(H - G)*f_pmax". Assuming:
        /// double W
        /// double H
        /// double G
        /// double f_pmax
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double W, double H, double G, double f_pmax) {
            double Result;
            // Example: W = 100, H = 150, G = 30, f_pmax = 20 gives 100*120*20 = 240000. When G
            // equals H the result is zero, and when G exceeds H it is negative, because nothing
            // clamps the difference.
            Result = TimesFactor * (W * (H - G) * f_pmax);

            if (IsLogginActive())
                WriteToLog(TimesFactor, W, H, G, f_pmax, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "W*(H - G)*f_pmax". Assuming:
        /// double W
        /// double H
        /// double G
        /// double f_pmax
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double W, double H, double G, double f_pmax) {
            double Result;
            // This matches Calc(1.0, ...). The factor, when given, scales the full product, so a
            // factor of 0.5 halves the example to 120000.
            Result = (W * (H - G) * f_pmax);

            if (IsLogginActive())
                WriteToLog(1.0, W, H, G, f_pmax, Result);
            return Result;
        }
    }
}
