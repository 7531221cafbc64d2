/*
 * Passes a longitudinal design cantilever arm through unchanged, or multiplied by a factor, so
 * that it appears as its own entry in the equation log. The value itself is computed by the
 * caller. Each Calc overload forms the result and, if IsLogginActive is true, sends it to
 * WriteToLog. WriteToLog records the entry with High priority and the reference text "ASI DG7 Sec
 * 9.2". Example: a_1 = 120 with no factor returns 120.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{   
    /// <summary>
    /// Calculates the design cantilever arm, as measured for the longitudinal direction.
    /// </summary>
    /// <key>a_1</key>
    /// <remarks>ASI DG7 Section 9.2</remarks>
    /// <symbol>a_1</symbol>
    public class EqReportLongitudinalCantileverArm : EqEquation
    {

        #region Equation

        /// <summary>
        /// Formats the entry from the value and the already computed result, so nothing is
        /// recalculated here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Uses the same display name for the left-hand side and the term inside the
                // brackets, because the result is the input itself. Index 7 is the factor, 9 the
                // input value and 10 the result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverX),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverX),
                                    a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "ASI DG7 Sec 9.2",
                                    EQuationPriority.High);

            }
            else
            {
                // The unfactored line uses the label twice and then the value at index 9. Slot 5
                // surrounds that value in the same way it surrounds results in the other
                // templates.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverX),
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverX),
                                    a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "ASI DG7 Sec 9.2",
                                    EQuationPriority.High);
            }

        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="a_1">
        /// Measurement: Distance, [mm]. Design cantilever arm
        /// </param>
        /// <returns>
        /// Measurement: Distance, [mm]. Design cantilever arm
        /// </returns>
        public static double Calc(double TimesFactor, double a_1)
        {

            // A factor of 1 leaves the arm unchanged, and no check is made on its sign or size.
            var Result = TimesFactor * a_1;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_1, Result);
            }

            return Result;
        }

        public static double Calc( double a_1)
        {
            // Returns the input exactly, so this overload only adds the log entry.
            var Result = a_1;

            if (IsLogginActive())
            {
                // Logs with a factor of 1, and MustApplyTimesFactor decides whether the factor is
                // printed.
                WriteToLog(1, a_1, Result);
            }

            return Result;
        }


        #endregion
    }
}
