/*
 * Returns a fixed length of 150 mm, built from the unit system's millimetre value and optionally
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
    public class EqSCMinLv : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored branch prints the formatted result. The plain branch writes only the
            // fixed 150 mm text, so the result argument is not used there.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (150 {2}[mm]{2}) = {7} * (150 {2}[mm]{2}) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 2), TimesFactor.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6, Design check 1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 150 {2}[mm]{2}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 2), }, "ASI DG6, Design check 1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor)
        {
            // A factor of 2 gives 300 mm in the unit system's length units.
            double Result = TimesFactor * (150 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            double Result = 150 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }

    }
}
