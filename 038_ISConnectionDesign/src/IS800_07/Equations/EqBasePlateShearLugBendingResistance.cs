using System;
using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the bending resistance of the shear lug
    /// </summary>
    public class EqBasePlateShearLugBendingResistance : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="t_lg">assumes param t_lg</param>
        /// <param name="f_ysl">assumes param f_ysl</param>
        /// <param name="gamma_m0">assumes param gamma_m0</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double t_lg, double f_ysl, double gamma_m0, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // gamma_m0 is written as a plain number without unit brackets. Names at 8 to 10
                // and values at 11 to 13 must keep the order t_lg, f_ysl, gamma_m0.
                AddEquationToLog("{6} = {7} * (({8}{1}2.0{1}/4.0)*{9}/{10}) = {7} * (({11}{1}2.0{1}/4.0)*{12}/{13}) = {5}{14}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(46),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(71),
                                NomenclatureBasePlate.DisplayName(30),
                                NomenclatureBasePlate.DisplayName(32),
                                t_lg.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                f_ysl.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                gamma_m0.ToSmartString(),
                                Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.High);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template, so edit both arrays together.
                AddEquationToLog("{6} = ({7}{1}2.0{1}/4.0)*{8}/{9} = ({10}{1}2.0{1}/4.0)*{11}/{12} = {5}{13}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(46),
                                NomenclatureBasePlate.DisplayName(71),
                                NomenclatureBasePlate.DisplayName(30),
                                NomenclatureBasePlate.DisplayName(32),
                                t_lg.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                f_ysl.ToSmartString(DataType.IS_800_07_Section_8_2_2, "{2}[", "]{2}"),
                                gamma_m0.ToSmartString(),
                                Result.ToSmartString(DataType.IS_800_07_Table_4b, "{2}[", "]{2}")},
                                "",
                                EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// Executes the calculation "(t_lg^2/4)*(f_ysl/gamma_m0)". Assuming:
        /// double t_lg
        /// double f_ysl
        /// double gamma_m0
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double t_lg, double f_ysl, double gamma_m0) {
            double Result;
            // The square is divided by 4 first, then multiplied by f_ysl and divided by gamma_m0,
            // matching the bracketing in the report. Example: t_lg = 20, f_ysl = 250, gamma_m0 =
            // 1.1 gives 100*250/1.1, about 22727.
            Result = TimesFactor * ((Math.Pow(t_lg, 2.0) / 4.0) * f_ysl / gamma_m0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_lg, f_ysl, gamma_m0, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "(t_lg^2/4)*(f_ysl/gamma_m0)". Assuming:
        /// double t_lg
        /// double f_ysl
        /// double gamma_m0
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double t_lg, double f_ysl, double gamma_m0) {
            double Result;
            // A gamma_m0 of zero gives an infinite or NaN double, not an exception, and that value
            // is logged and returned unchanged.
            Result = (Math.Pow(t_lg, 2.0) / 4.0) * f_ysl / gamma_m0;

            if (IsLogginActive())
                WriteToLog(1.0, t_lg, f_ysl, gamma_m0, Result);
            return Result;
        }
    }
}
