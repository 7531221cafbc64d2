/*
 * Computes a design shear capacity as phi * 0.5 * b_k * t_k * f_yk, with an optional overall times
 * factor, and records the working in the equation log. Both Calc overloads evaluate the result
 * before any logging and call WriteToLog only while EqEquation.IsLogginActive() is true. They
 * return the value unchanged, and the overload without a factor passes 1.0 to the logger. The
 * result is linear in every input, so doubling any one of them doubles the capacity, and a zero
 * input gives zero.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearKeyShearCapacity equation for the shear key design shear capacity.
    /// </summary>
    public class EqShearKeyShearCapacity : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double b_k, double t_k, double f_yk, double Result)
        {
            // The factor branch repeats {7} before both the symbolic and numeric forms. The plain
            // branch renumbers, so phi sits at {11} to line up with its symbol at {7}. phi is
            // written with no data type, b_k and t_k as lengths, f_yk as a stress, and the result,
            // the last array entry, as a force. Both branches list the fixed tokens 0 to 5 first,
            // so the placeholder numbers in each template must match the array positions after
            // them.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(0.5*{9}*{10}*{11})) = {7} * ({12}*(0.5*{13}*{14}*{15})) = {5}{16}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(91), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureBasePlate.DisplayName(82), // 8
                                                        NomenclatureBasePlate.DisplayName(37), // 9
                                                        NomenclatureBasePlate.DisplayName(105), // 10
                                                        NomenclatureBasePlate.DisplayName(58), // 11
                                                        phi.ToSmartString(), // 12
                                                        b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                                                        t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 14
                                                        f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 15
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7}*(0.5*{8}*{9}*{10}) = {11}*(0.5*{12}*{13}*{14}) = {5}{15}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(91), // 6
                                                        NomenclatureBasePlate.DisplayName(82), // 7
                                                        NomenclatureBasePlate.DisplayName(37), // 8
                                                        NomenclatureBasePlate.DisplayName(105), // 9
                                                        NomenclatureBasePlate.DisplayName(58), // 10
                                                        phi.ToSmartString(), // 11
                                                        b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                                                        t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                                                        f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 14
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// The factor multiplies the full product. Example: phi = 0.9, b_k = 100, t_k = 20, f_yk =
        /// 250 and a factor of 1.1 give 0.5 * 100 * 20 * 250 = 250000, which is 225000 after phi
        /// and 247500 after the factor. Units follow whatever consistent system the caller
        /// supplies; no conversion happens here.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double b_k, double t_k, double f_yk)
        {
            // Calculate
            double Result = TimesFactor * (phi * (0.5 * b_k * t_k * f_yk));

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyShearCapacity.WriteToLog(TimesFactor, phi, b_k, t_k, f_yk, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Unscaled form with the same expression; with the example inputs above it returns 225000.
        /// It logs through the same WriteToLog path as the factor overload, passing 1.0 as the
        /// factor.
        /// </summary>
        public static double Calc(double phi, double b_k, double t_k, double f_yk)
        {
            // Calculate
            double Result = (phi * (0.5 * b_k * t_k * f_yk));

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyShearCapacity.WriteToLog(1.0, phi, b_k, t_k, f_yk, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
