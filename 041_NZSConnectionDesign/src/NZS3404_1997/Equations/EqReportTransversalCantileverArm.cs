/*
 * Passes a transverse design cantilever arm through unchanged, or multiplied by a factor, so that
 * it is recorded as its own equation log entry. The arm is computed by the caller. Each Calc
 * overload forms the result and, when IsLogginActive is true, passes it to WriteToLog. WriteToLog
 * records it with High priority and the reference text "ASI DG7 Sec 9.2". It mirrors the
 * longitudinal version and uses the DesignCantileverY label. Example: a_2 = 90 with no factor
 * returns 90.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{   
    /// <summary>
    /// Calculates the design cantilever arm, as measured for the transverse direction.
    /// </summary>
    /// <key>a_2</key>
    /// <remarks>ASI DG7 Section 9.2</remarks>
    /// <symbol>a_2</symbol>
    public class EqReportTransversalCantileverArm : EqEquation
    {

        #region Equation

        /// <summary>
        /// Formats the entry from the value and the already computed result, so nothing is
        /// recalculated here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The label appears on both sides because the result is the input. Index 7 is the
                // factor, 9 the input value and 10 the result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverY),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverY),
                                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "ASI DG7 Sec 9.2",
                                    EQuationPriority.High);

            }
            else
            {
                // The unfactored line prints the label twice and then the value at index 9,
                // wrapped by slot 5.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverY),
                                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DesignCantileverY),
                                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "ASI DG7 Sec 9.2",
                                    EQuationPriority.High);
            }

        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="a_2">
        /// Measurement: Distance, [mm]. Design cantilever arm
        /// </param>
        /// <returns>
        /// Measurement: Distance, [mm]. Design cantilever arm
        /// </returns>
        public static double Calc(double TimesFactor, double a_2)
        {

            // A factor of 1 leaves the arm unchanged, and its sign and size are not checked.
            var Result = TimesFactor * a_2;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_2, Result);
            }

            return Result;
        }

        public static double Calc( double a_2)
        {
            // Returns the input exactly, so this overload exists only for the log entry.
            var Result = a_2;

            if (IsLogginActive())
            {
                // Logs with a factor of 1, and MustApplyTimesFactor decides whether the factor is
                // printed.
                WriteToLog(1, a_2, Result);
            }

            return Result;
        }


        #endregion
    }
}
