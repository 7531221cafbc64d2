/*
 * Computes a shear capacity for a circular member as phi * 0.36 * phi_m * f_y * A_e, optionally
 * scaled by a times factor, and adds the working to the equation log. Each Calc overload computes
 * the product first and calls WriteToLog only while EqEquation.IsLogginActive() holds. It then
 * returns the value unchanged. Symbols come from NomenclatureHSSMitredKnee. The result's display
 * index 20 is the one the RHS shear capacity also uses for its result, and the one the two knee
 * design-capacity equations use for their input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearMemberCapacity equations for the shear capacity of circular members.
    /// </summary>
    public class EqShearMemberCapacityCHS : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y, double A_e, double Result)
        {
            // In the factor template {7} multiplies both the symbolic and numeric forms. In the
            // plain template phi and phi_m are written at {11} and {12}, under their symbols at
            // {7} and {8}. The grouping (phi_m * f_y) in the log mirrors the grouping in Calc. phi
            // and phi_m are formatted without a data type, f_y as a stress, A_e as an area, and
            // the result, the final array entry, as a force.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*0.36*({9}*{10})*{11}) = {7} * ({12}*0.36*({13}*{14})*{15}) = {5}{16}{5}",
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
                                                        NomenclatureHSSMitredKnee.DisplayName(9), // 9
                                                        NomenclatureHSSMitredKnee.DisplayName(10), // 10
                                                        NomenclatureHSSMitredKnee.DisplayName(22), // 11
                                                        phi.ToSmartString(), // 12
                                                        phi_m.ToSmartString(), // 13
                                                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 14
                                                        A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 15
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG25 Sec. 3.11.4", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7}*0.36*({8}*{9})*{10} = {11}*0.36*({12}*{13})*{14} = {5}{15}{5}",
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
                                                        NomenclatureHSSMitredKnee.DisplayName(9), // 8
                                                        NomenclatureHSSMitredKnee.DisplayName(10), // 9
                                                        NomenclatureHSSMitredKnee.DisplayName(22), // 10
                                                        phi.ToSmartString(), // 11
                                                        phi_m.ToSmartString(), // 12
                                                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 13
                                                        A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 14
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG25 Sec. 3.11.4", EQuationPriority.High); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Example: phi = 0.9, phi_m = 1.0, f_y = 350 and A_e = 1000 give 0.9 * 0.36 = 0.324, times
        /// 350 is 113.4, times 1000 is 113400; a factor of 1.2 makes it 136080. The product is
        /// linear, so a zero in any input gives zero.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y, double A_e)
        {
            // Calculate
            double Result = TimesFactor * (phi * 0.36 * (phi_m * f_y) * A_e);

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberCapacityCHS.WriteToLog(TimesFactor, phi, phi_m, f_y, A_e, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Unscaled form: the example inputs above return 113400. It logs with a factor of 1.0,
        /// leaving the choice of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double phi, double phi_m, double f_y, double A_e)
        {
            // Calculate
            double Result = (phi * 0.36 * (phi_m * f_y) * A_e);

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberCapacityCHS.WriteToLog(1.0, phi, phi_m, f_y, A_e, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
