using System.Linq;
using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the longitudinal design dimension of the base plate
    /// </summary>
    public class EqBasePlateLongitudinalDesignDim : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="N_eff">assumes param N_eff</param>
        /// <param name="h_p">assumes param h_p</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double N_eff, double h_p, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // DisplayName(37) labels both the result and the h_p operand. Names at 8 and 9 and
                // values at 10 and 11 follow the argument order of Calc.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(37),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(55),
                                NomenclatureBasePlate.DisplayName(37),
                                N_eff.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                h_p.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.Medium);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template.
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(37),
                                NomenclatureBasePlate.DisplayName(55),
                                NomenclatureBasePlate.DisplayName(37),
                                N_eff.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                h_p.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// Executes the calculation "min(N_eff, h_p)". Assuming:
        /// double N_eff
        /// double h_p
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double N_eff, double h_p) {
            double Result;
            // The factor is applied after the minimum, so it scales whichever operand wins.
            // Example: N_eff = 300, h_p = 350 gives 300, and with TimesFactor 2 the result is 600.
            Result = TimesFactor * (MathEx.Min(N_eff, h_p));

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_eff, h_p, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "min(N_eff, h_p)". Assuming:
        /// double N_eff
        /// double h_p
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double N_eff, double h_p) {
            double Result;
            // Swapping N_eff and h_p does not change the value, only which name appears first in
            // the report. Equal inputs return that common value.
            Result = (MathEx.Min(N_eff, h_p));

            if (IsLogginActive())
                WriteToLog(1.0, N_eff, h_p, Result);
            return Result;
        }
    }
}
