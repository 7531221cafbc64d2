/*
 * Returns a fixed length of 100 mm, built from the unit system's millimetre value and optionally
 * scaled by a factor. When logging is active, it writes the value to the equation log at low
 * priority, citing Part C, design check 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCMinTeeLh : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored branch prints the formatted result. The plain branch writes only the
            // fixed 100 mm text, so the result argument is not used there.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (100 {2}[mm]{2}) = {7} * (100 {2}[mm]{2}) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 1), TimesFactor.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6, Part C, Design check 1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 100 {2}[mm]{2}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 1), }, "ASI DG6, Part C, Design check 1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor)
        {
            // A factor of 1.5 gives 150 mm in the unit system's length units.
            double Result = TimesFactor * (100 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            double Result = 100 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }

    }
}
