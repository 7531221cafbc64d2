/*
 * Computes a shear capacity for a rectangular hollow member as the smaller of phi * V_u and 2 *
 * phi * V_u / (0.9 + fvmfva), optionally scaled by a times factor, and adds the working to the
 * equation log. For positive phi * V_u and fvmfva above -0.9, the second term is the smaller
 * exactly when fvmfva exceeds 1.1, because 2 / (0.9 + fvmfva) then drops below 1. Each Calc
 * overload computes first, logs through WriteToLog only while EqEquation.IsLogginActive() holds,
 * and returns the value unchanged.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearMemberCapacity equations for the shear capacity of RHS members.
    /// </summary>
    public class EqShearMemberCapacityRHS : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double V_u, double fvmfva, double Result)
        {
            // fvmfva is formatted without a data type, so it appears as a plain number, while V_u
            // and the result, the final array entry, are formatted as forces. The factor template
            // repeats {7} before both forms. The plain template shifts phi, V_u and fvmfva to
            // {10}, {11} and {12}, under their symbols at {7}, {8} and {9}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}*{9}, 2*{8}*{9}/(0.9 + ({10})))) = {7} * (min({11}*{12}, 2*{11}*{12}/(0.9 + ({13})))) = {5}{14}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureHSSMitredKnee.DisplayName(20), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureHSSMitredKnee.DisplayName(21), // 8
                                                        NomenclatureHSSMitredKnee.DisplayName(23), // 9
                                                        NomenclatureHSSMitredKnee.DisplayName(24), // 10
                                                        phi.ToSmartString(), // 11
                                                        V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                                                        fvmfva.ToSmartString(), // 13
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG25 Sec. 3.11.4", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = min({7}*{8}, 2*{7}*{8}/(0.9 + ({9}))) = min({10}*{11}, 2*{10}*{11}/(0.9 + ({12}))) = {5}{13}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureHSSMitredKnee.DisplayName(20), // 6
                                                        NomenclatureHSSMitredKnee.DisplayName(21), // 7
                                                        NomenclatureHSSMitredKnee.DisplayName(23), // 8
                                                        NomenclatureHSSMitredKnee.DisplayName(24), // 9
                                                        phi.ToSmartString(), // 10
                                                        V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 11
                                                        fvmfva.ToSmartString(), // 12
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG25 Sec. 3.11.4", EQuationPriority.High); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Example with phi = 0.9 and V_u = 100000: fvmfva = 1.3 gives 90000 against 180000 / 2.2 ≈
        /// 81818, so about 81818. fvmfva = 1.0 gives 90000 against 180000 / 1.9 ≈ 94737, so 90000.
        /// The factor multiplies the governing value after the minimum is taken.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double V_u, double fvmfva)
        {
            // Calculate
            double Result = TimesFactor * MathExtensions.MathEx.Min(new double[] { phi * V_u, 2.0 * phi * V_u / (0.9 + fvmfva) });

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberCapacityRHS.WriteToLog(TimesFactor, phi, V_u, fvmfva, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Unscaled form of the same minimum, logged with a factor of 1.0. At fvmfva = 1.1 the two
        /// terms are equal, so the result is phi * V_u either way.
        /// </summary>
        public static double Calc(double phi, double V_u, double fvmfva)
        {
            // Calculate
            double Result = MathExtensions.MathEx.Min(new double[] { phi * V_u, 2.0 * phi * V_u / (0.9 + fvmfva) });

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberCapacityRHS.WriteToLog(1.0, phi, V_u, fvmfva, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
