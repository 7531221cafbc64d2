/*
 * Computes a weld capacity by dividing phiv_w * L_w by the square root of 1 + 4 * (e_k / t_k)²,
 * optionally scaled by a times factor, and records the working in the equation log. The divisor is
 * at least 1, so for positive inputs the result never exceeds phiv_w * L_w, and it equals phiv_w *
 * L_w when e_k is zero. Each Calc overload computes first, logs through WriteToLog only while
 * EqEquation.IsLogginActive() holds, and returns the value unchanged.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearKeyWeldCapacity equation for the shear key weld capacity.
    /// </summary>
    public class EqShearKeyWeldCapacity : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiv_w, double L_w, double e_k, double t_k, double Result)
        {
            // Both templates write the square and the square root as the exponents 2 and 1/2, each
            // set between {1} tokens, matching the Math.Pow and Math.Sqrt calls in Calc. phiv_w is
            // formatted as a force per length, L_w, e_k and t_k as lengths, and the result, the
            // final array entry, as a force. In the factor template {7} appears twice; in the
            // plain one phiv_w moves to {11}, under its symbol at {7}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/(1.0 + 4.0*({10}/{11}){1}2{1}){1}1/2{1}) = {7} * ({12}*{13}/(1.0 + 4.0*({14}/{15}){1}2{1}){1}1/2{1}) = {5}{16}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(92), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureBasePlate.DisplayName(93), // 8
                                                        NomenclatureBasePlate.DisplayName(65), // 9
                                                        NomenclatureBasePlate.DisplayName(51), // 10
                                                        NomenclatureBasePlate.DisplayName(105), // 11
                                                        phiv_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), // 12
                                                        L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                                                        e_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 14
                                                        t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 15
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7}*{8}/(1.0 + 4.0*({9}/{10}){1}2{1}){1}1/2{1} = {11}*{12}/(1.0 + 4.0*({13}/{14}){1}2{1}){1}1/2{1} = {5}{15}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(92), // 6
                                                        NomenclatureBasePlate.DisplayName(93), // 7
                                                        NomenclatureBasePlate.DisplayName(65), // 8
                                                        NomenclatureBasePlate.DisplayName(51), // 9
                                                        NomenclatureBasePlate.DisplayName(105), // 10
                                                        phiv_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), // 11
                                                        L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                                                        e_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                                                        t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 14
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High); 
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Example: phiv_w = 1.0, L_w = 200, e_k = 20 and t_k = 20 give e_k / t_k = 1, a divisor of
        /// √5 ≈ 2.236 and a result of about 89.4; a factor of 1.5 raises this to about 134.2. With
        /// t_k at zero the ratio becomes infinite, so the divisor is infinite and the result is 0,
        /// or NaN when e_k is also zero.
        /// </summary>
        public static double Calc(double TimesFactor, double phiv_w, double L_w, double e_k, double t_k)
        {
            // Calculate
            double Result = TimesFactor * (phiv_w * L_w / Math.Sqrt(1.0 + 4.0 * Math.Pow(e_k / t_k, 2.0)));

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyWeldCapacity.WriteToLog(TimesFactor, phiv_w, L_w, e_k, t_k, Result);

            // Return
            return Result;
        }

        /// <summary>
        /// Unscaled form of the same expression, logged with a factor of 1.0. The sign of e_k does
        /// not change the result, because the ratio is squared before it enters the divisor.
        /// </summary>
        public static double Calc(double phiv_w, double L_w, double e_k, double t_k)
        {
            // Calculate
            double Result = (phiv_w * L_w / Math.Sqrt(1.0 + 4.0 * Math.Pow(e_k / t_k, 2.0)));

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyWeldCapacity.WriteToLog(1.0, phiv_w, L_w, e_k, t_k, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
