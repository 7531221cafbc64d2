/*
 * Computes a weld length as twice b_k, optionally scaled by a times factor, and records the
 * working in the equation log. Each Calc overload computes first and calls WriteToLog only while
 * EqEquation.IsLogginActive() holds. It returns the value whether or not logging ran.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearKeyWeldLength equation for the shear key weld length.
    /// </summary>
    public class EqShearKeyWeldLength : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_k, double Result)
        {
            // The factor template puts the factor {7} in front of both the symbolic and numeric
            // forms; the plain one leaves it out. b_k and the result, the final array entry, are
            // both formatted as lengths, since doubling a length yields a length. Placeholders 0
            // to 5 come from the fixed tokens at the head of each array, so the symbol and value
            // indices start at 6.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(65), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureBasePlate.DisplayName(37), // 8
                                                        b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(65), // 6
                                                        NomenclatureBasePlate.DisplayName(37), // 7
                                                        b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 8
                                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Example: b_k = 150 gives 2.0 * 150 = 300, and with a factor of 0.9 the result is 270. A
        /// zero or negative b_k passes straight through as a zero or negative length.
        /// </summary>
        public static double Calc(double TimesFactor, double b_k)
        {
            // Calculate
            double Result = TimesFactor * (2.0 * b_k);

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyWeldLength.WriteToLog(TimesFactor, b_k, Result);

            // Return
            return Result;
        }

        /// <summary>
        /// Unscaled form: b_k = 150 returns 300. It logs with a factor of 1.0, leaving the choice
        /// of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double b_k)
        {
            // Calculate
            double Result = (2.0 * b_k);

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyWeldLength.WriteToLog(1.0, b_k, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
