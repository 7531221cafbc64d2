/*
 * Passes a design shear capacity phiV_v through unchanged, or multiplied by a times factor, so
 * that it is recorded in the equation log under its own symbol. Each Calc overload computes first,
 * calls WriteToLog only while EqEquation.IsLogginActive() holds, and returns the value. Unlike the
 * member shear capacity equations, this one logs its entries with EQuationPriority.Low.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearMemberDesignCapacitySti equations for the knee design shear capacity.
    /// </summary>
    public class EqShearMemberDesignCapacitySti : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiV_v, double Result)
        {
            // The factor template shows the factor {7} applied to the input symbol and to its
            // value. The plain template writes the result symbol equal to the input symbol,
            // followed by the result. Input and result, the last array entry, are formatted as
            // forces. The input symbol uses display index 20, the index the CHS and RHS member
            // shear capacities use for their results.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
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
                EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}",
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
        /// Example: phiV_v = 200000 with a factor of 0.75 returns 150000; with a factor of 1 the
        /// value comes back as given.
        /// </summary>
        public static double Calc(double TimesFactor, double phiV_v)
        {
            // Calculate
            double Result = TimesFactor * phiV_v;

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberDesignCapacitySti.WriteToLog(TimesFactor, phiV_v, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Returns phiV_v itself, so beyond returning the input its only effect is the log entry.
        /// It logs with a factor of 1.0, leaving the choice of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double phiV_v)
        {
            // Calculate
            double Result = (phiV_v);

            // Log
            if (EqEquation.IsLogginActive()) EqShearMemberDesignCapacitySti.WriteToLog(1.0, phiV_v, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
