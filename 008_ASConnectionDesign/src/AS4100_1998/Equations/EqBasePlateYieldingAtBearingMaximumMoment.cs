/*
 * Selects the governing bending moment as the larger of two candidate moments, optionally scaled
 * by a multiplying factor, and records the comparison in the EqEquation log at high priority with
 * an empty reference label. Both Calc overloads compute before logging and return the same value
 * whether or not logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculates the maximum bending moment.
    /// </summary>
    public class EqBasePlateYieldingAtBearingMaximumMoment : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to log file.
        /// </summary>
        /// <param name="Ma_1">Maximum bending moment.</param>
        /// <param name="Ma_2">Maximum bending moment.</param>
        /// <param name="Result">Maximum bending moment.</param>
        private static void WriteToLog(double TimesFactor, double Ma_1, double Ma_2, double Result)
        {
            // The factored template repeats the factor ({7}) in both the symbolic and substituted
            // halves, while the plain template shows only max. Both render the two moments and the
            // result as moment values.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(71),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(75),
                                     NomenclatureBasePlate.DisplayName(76),
                                     Ma_1.ToSmartString(DataType.Moment),
                                     Ma_2.ToSmartString(DataType.Moment),
                                     Result.ToSmartString(DataType.Moment)
                                 }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(71),
                                     NomenclatureBasePlate.DisplayName(75),
                                     NomenclatureBasePlate.DisplayName(76),
                                     Ma_1.ToSmartString(DataType.Moment),
                                     Ma_2.ToSmartString(DataType.Moment),
                                     Result.ToSmartString(DataType.Moment)
                                 }, "", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates the maximum bending moment.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="Ma_1">Maximum bending moment.</param>
        /// <param name="Ma_2">Maximum bending moment.</param>
        /// <returns>Maximum bending moment.</returns>
        public static double Calc(double TimesFactor, double Ma_1, double Ma_2)
        {
            // Calculation
            double Result = TimesFactor * MathEx.Max(Ma_1, Ma_2);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(TimesFactor, Ma_1, Ma_2, Result);
            // Example as logged: Ma_1 = 3.2 and Ma_2 = 4.5 give max = 4.5, and TimesFactor = 1.2
            // yields 5.4.
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it forwards 1 as the factor so the shared WriteToLog covers both
        /// overloads, and equal inputs simply return that common value.
        /// </summary>
        public static double Calc(double Ma_1, double Ma_2)
        {
            // Calculation
            double Result = MathEx.Max(Ma_1, Ma_2);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(1, Ma_1, Ma_2, Result);
            // The inputs are not checked for sign or unit, so callers must pass both moments in
            // the same unit for the comparison to be meaningful.
            return Result;
        }
    }
}
