/*
 * Computes an angle leg's width-to-thickness ratio, optionally scaled by a factor, and records the
 * working in the shared equation log when logging is active. Both Calc overloads compute the value
 * first, then pass it with their inputs to WriteToLog, which picks a factored or plain layout. No
 * state is kept between calls.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Angle leg width-to-thickness ratio b/t, logged against Seismic Manual Table I-8-1 with
    /// EQuationPriority.Medium. The result is dimensionless, so b and t only need the same length
    /// unit.
    /// </summary>
    public class EqLSectionWidthThicknessRatio : EqEquation
    {
        #region Logg
        /// <summary>
        /// The numbered placeholders refer to positions in the string array. Entries 0–5 are fixed
        /// tokens, so symbol names and values start at index 6, and adding or removing an entry
        /// shifts every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t, double Result)
        {
            // The factored layout shows TimesFactor as a leading multiplier and the plain layout
            // omits it. Both use the same table reference and priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(423),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(697),
                    b.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    Result.ToSmartString()
                   }, "Seismic Manual Table I-8-1",EQuationPriority.Medium);
            else
                AddEquationToLog(
                   "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(423),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(697),
                    b.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    Result.ToSmartString()
                   }, "Seismic Manual Table I-8-1", EQuationPriority.Medium);
        }
        #endregion

        public static double Calc(double TimesFactor, double b, double t)
        {
            // Example: TimesFactor 1.2, b 4 in and t 0.5 in give 1.2 * 8 = 9.6. A zero t gives
            // infinity or NaN under double arithmetic rather than an exception.
            double result = TimesFactor * (b / t);
            // The log entry is built only when logging is active, so the string formatting is
            // skipped otherwise.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b, t, result);
            return result;
        }

        public static double Calc(double b, double t)
        {
            // Unscaled ratio, so b 4 in and t 0.5 in give 8. It logs with a factor of 1.0 through
            // the same writer as the factored overload.
            double result = b / t;
            if (IsLogginActive())
                WriteToLog(1.0, b, t, result);
            return result;
        }
    }
}
