/*
 * Halves a design shear capacity phiV_v, optionally scales it by a times factor, and records the
 * working in the equation log at EQuationPriority.Low. It uses the same result and input display
 * indices as EqShearMemberDesignCapacitySti. Both entries therefore appear under the same symbols
 * and differ only in the 0.5 factor. Each Calc overload computes first, logs only while
 * EqEquation.IsLogginActive() holds, and returns the value unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearMemberDesignCapacityUns equations for the knee design shear capacity.
    /// </summary>
    public class EqShearMemberDesignCapacityUns : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiV_v, double Result)
        {
            // The factor template nests the halving inside the factor, as {7} * (0.5 * ...), in
            // the same order of operations as Calc. The plain template writes 0.5 applied to the
            // input symbol and then to its value. Input and result, the last array entry, are
            // formatted as forces.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*({8})) = {7} * (0.5*({9})) = {5}{10}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureHSSMitredKnee.DisplayName(19), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureHSSMitredKnee.DisplayName(20), // 8
                                                        phiV_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 9
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG25 Sec. 3.11.4", EQuationPriority.Low);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = 0.5*({7}) = 0.5*({8}) = {5}{9}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureHSSMitredKnee.DisplayName(19), // 6
                                                        NomenclatureHSSMitredKnee.DisplayName(20), // 7
                                                        phiV_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 8
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "DG25 Sec. 3.11.4", EQuationPriority.Low); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Example: phiV_v = 200000 gives 100000, and a factor of 1.2 makes it 120000. Because
        /// multiplication commutes, applying the factor and the 0.5 in either order gives the same
        /// result.
        /// </summary>
        public static double Calc(double TimesFactor, double phiV_v)
        {
            // Calculate
            double Result = TimesFactor * (0.5 * phiV_v);

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberDesignCapacityUns.WriteToLog(TimesFactor, phiV_v, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Unscaled form: 200000 returns 100000. It logs with a factor of 1.0, leaving the choice
        /// of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double phiV_v)
        {
            // Calculate
            double Result = (0.5 * phiV_v);

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberDesignCapacityUns.WriteToLog(1.0, phiV_v, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
