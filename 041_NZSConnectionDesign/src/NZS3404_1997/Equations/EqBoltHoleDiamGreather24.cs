/*
 * Adds a fixed 3 mm to d_f, optionally scaling the sum by a multiplier, and logs the working under
 * SCNZ X.D.10 when logging is on. Both overloads compute first and log afterwards.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltHoleDiamGreather24 : EqEquation
    {
        /// <summary>
        /// The template prints the constant as a literal 3 with a mm unit, regardless of the active
        /// unit system. Only d_f and the result are converted through ToSmartString.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 3 {2}[mm]{2}) = {7} * ({9} + 3 {2}[mm]{2}) = {5}{10}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(8),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureBEP.DisplayName(7),
                    d_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ X.D.10", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + 3 {2}[mm]{2} = {8} + 3 {2}[mm]{2} = {5}{9}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(8),
                    NomenclatureBEP.DisplayName(7),
                    d_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ X.D.10", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d_f)
        {
            // The 3 mm is multiplied by GlobalUnitSystem.Length.mm so the constant is in the same
            // length unit as d_f. The factor scales the whole sum, not just d_f. Example in
            // millimetres: d_f = 27 gives 30, and a factor of 1.1 gives 33.
            var Result = TimesFactor * (d_f + 3 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_f, Result);
            }
            return Result;
        }

        public static double Calc(double d_f)
        {
            var Result = d_f + 3 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
            {
                // A factor of 1 is logged for the unscaled form.
                WriteToLog(1, d_f, Result);
            }
            return Result;
        }
    }
}
