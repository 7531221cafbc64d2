using System;
using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the base plate bending resistance
    /// </summary>
    public class EqBasePlateFlexuralYieldingResistance : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="f_y">assumes param f_y</param>
        /// <param name="t">assumes param t</param>
        /// <param name="gamma_m0">assumes param gamma_m0</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double f_y, double t, double gamma_m0, double Result) {
            // gamma_m0 is written with plain ToSmartString and no unit brackets, unlike f_y and t.
            // Names at 8 to 10 and values at 11 to 13 must stay in the same order.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * (1.2*{8}*{9}{1}2.0{1}/(6.0*{10})) = {7} * (1.2*{11}*{12}{1}2.0{1}/(6.0*{13})) = {5}{14}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(46),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(28),
                                NomenclatureBasePlate.DisplayName(63),
                                NomenclatureBasePlate.DisplayName(32),
                                f_y.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                t.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                gamma_m0.ToSmartString(),
                                Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                "Cl. 7.4.3.1",
                                EQuationPriority.Medium);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template, so change both arrays together.
                AddEquationToLog("{6} = 1.2*{7}*{8}{1}2.0{1}/(6.0*{9}) = 1.2*{10}*{11}{1}2.0{1}/(6.0*{12}) = {5}{13}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(46),
                                    NomenclatureBasePlate.DisplayName(28),
                                    NomenclatureBasePlate.DisplayName(63),
                                    NomenclatureBasePlate.DisplayName(32),
                                    f_y.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                    t.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                    gamma_m0.ToSmartString(),
                                    Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                    "Cl. 7.4.3.1",
                                    EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// Executes the calculation "1.2*f_y*t^2/(6*gamma_m0)". Assuming:
        /// double f_y
        /// double t
        /// double gamma_m0
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double f_y, double t, double gamma_m0) {
            // Example: f_y = 250, t = 20, gamma_m0 = 1.1 gives 1.2*250*400/6.6 = 120000/6.6, about
            // 18182. Thickness enters squared, so doubling t quadruples the resistance.
            double Result;
            // A gamma_m0 of zero produces an infinite or NaN double rather than an exception, and
            // that value is still logged and returned.
            Result = TimesFactor * (1.2 * f_y * Math.Pow(t, 2.0) / (6.0 * gamma_m0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_y, t, gamma_m0, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "1.2*f_y*t^2/(6*gamma_m0)". Assuming:
        /// double f_y
        /// double t
        /// double gamma_m0
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double f_y, double t, double gamma_m0) {
            double Result;
            // This is the same formula as Calc(1.0, ...) without the outer multiplication, so both
            // overloads return identical values for a factor of one.
            Result = 1.2 * f_y * Math.Pow(t, 2.0) / (6.0 * gamma_m0);

            if (IsLogginActive())
                WriteToLog(1.0, f_y, t, gamma_m0, Result);
            return Result;
        }
    }
}
