/*
 * Returns a fixed length of 9.5 mm, built from the unit system's millimetre value and optionally
 * scaled by a factor. When logging is active, it writes the value to the equation log at low
 * priority, citing design check 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCMinTa : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only the factored branch formats the result. The plain branch writes the fixed 9.5
            // mm text and does not use the result argument.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (9.5 {2}[mm]{2}) = {7} * (9.5 {2}[mm]{2}) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 4), TimesFactor.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6, Design check 1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 9.5 {2}[mm]{2}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 4), }, "ASI DG6, Design check 1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor)
        {
            // A factor of 2 gives 19 mm in the unit system's length units.
            double Result = TimesFactor * (9.5 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            double Result = 9.5 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }

    }
}
