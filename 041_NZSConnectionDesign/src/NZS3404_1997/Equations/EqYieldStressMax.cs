
/*
 * Computes the maximum tubular yield stress allowed for design: a fixed 460 N/mm², optionally
 * scaled by a factor from the caller. When logging is active it also writes the equation to the
 * design log. Both Calc overloads build the value from the unit system's newton and millimetre
 * values and hand it to WriteToLog, which picks one of two log formats.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;


namespace NZSConnectionDesign.NZS3404_1997.Equations

{
    /// <summary>
    /// Maximum value of the tubular yield stress allowed for design
    /// </summary>
    public class EqYieldStressMax : EqEquation
    {
        /// <summary>
        /// Placeholders {6}, {7} and {8} take the display name, the factor and the result from the
        /// array by position, so the array order must match the format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The scaled form is logged only when MustApplyTimesFactor accepts the factor.
            // Otherwise the plain 460 MPa form is written, and it shows neither the factor nor the
            // result.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (460 {2}[MPa]{2}) = {7} * (460 {2}[MPa]{2}) = {5}{8}{5}",
                                            new[] {"~*s~",
                                                          "~*S~",
                                                          "~Unit1~",
                                                          "~symbol~",
                                                          "~*I~",
                                                          "~*B~",
                                                          NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.eNomType.calcFYRed),
                                                          TimesFactor.ToSmartString(),
                                                          Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                                       },
                    "ASI DG25 Table 3.1", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 460 {2}[MPa]{2}",
                    new[] {"~*s~",
                                                          "~*S~",
                                                          "~Unit1~",
                                                          "~symbol~",
                                                          "~*I~",
                                                          "~*B~",
                                                          NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.eNomType.calcFYRed),
                                                       },
                    "ASI DG25 Table 3.1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Converts 460 N/mm² through GlobalUnitSystem.Force.N and GlobalUnitSystem.Length.mm, then
        /// multiplies by TimesFactor. For example, a factor of 0.9 gives 414 N/mm² expressed in
        /// those units.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * (460.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm); // maximum allowable f-y steel tubular stress

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled variant. It logs with a factor of 1.0, so which log format appears is still
        /// decided by MustApplyTimesFactor.
        /// </summary>
        public static double Calc()
        {
            double Result = 460.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; // maximum allowable f-y steel tubular stress

            if (IsLogginActive())
            {
                WriteToLog(1.0, Result);
            }

            return Result;
        }
    }

}
