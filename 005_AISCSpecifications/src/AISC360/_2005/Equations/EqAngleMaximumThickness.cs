/*
 * Returns the maximum leg thickness for outstanding angle legs, a fixed 5/8 inch expressed in the
 * active length unit through GlobalUnitSystem.Length.In, optionally scaled by a multiplier. Both
 * Calc overloads compute first and call WriteToLog only when IsLogginActive is true. The entries
 * carry the reference "p. 10-9" at low priority.
 */
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAngleMaximumThickness : EqEquation
    {
        /// <summary>
        /// Write To Log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only the multiplied template shows a number: it substitutes the factor and the
            // formatted result, then returns so a single entry is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (5/8 {2}[in]{2}) = {7} * (5/8 {2}[in]{2}) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_Maximum_Thickness),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 10-9",EQuationPriority.Low);
                return;
            }

            // The unscaled entry is fixed text, so only the symbol is passed and the result is not
            // formatted.
            AddEquationToLog(
                "{6} = 5/8 {2}[in]{2}", new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_Maximum_Thickness)
                }, "p. 10-9",EQuationPriority.Low);
        }

        /// <summary>
        /// Maximum leg thickness of outstanding angle legs.
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        public static double Calc(double TimesFactor)
        {
            // Multiplying by the inch length converts 0.625 in into whatever unit is active.
            // Example: TimesFactor = 2 gives the equivalent of 1.25 in.
            var Result = TimesFactor * (0.625 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }
        /// <summary>
        /// Maximum leg thickness of outstanding angle legs.
        /// </summary>
        public static double Calc()
        {
            var Result = 0.625 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                WriteToLog(1, Result);
            return Result;
        }
    }
}
