/*
 * Adds a fixed 1/16 in to a hole dimension d_h, can scale the sum by a multiplier, and writes the
 * equation to the design log when logging is on. Both Calc overloads share one WriteToLog, and the
 * single-argument one passes a factor of 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAreaReduction : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template prints the 1/16 in addend as literal text rather than converting
                // it, so only d_h and the result are formatted in the current length unit.
                AddEquationToLog("{6} = {7} * ({8} + 1/16 {2}[in]{2}) = {7} * ({9} + 1/16 {2}[in]{2}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_red), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_h),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D3-2", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = {7} + 1/16 {2}[in]{2} = {8} + 1/16 {2}[in]{2} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_red),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_h),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D3-2", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double d_h)
        {
            // The 1/16 constant is multiplied by GlobalUnitSystem.Length.In so it is in the same
            // internal length unit as d_h, and the factor scales the whole sum, not only d_h.
            // Example with one unit per inch: d_h = 0.8125 gives 0.875, and TimesFactor 2 gives
            // 1.75.
            double Result = TimesFactor * (d_h + (1.0 / 16.0) * GlobalUnitSystem.Length.In);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_h, Result);

            return Result;
        }
        public static double Calc(double d_h)
        {
            double Result = d_h + (1.0 / 16.0) * GlobalUnitSystem.Length.In;

            if (IsLogginActive())
                WriteToLog(1, d_h, Result);

            return Result;
        }
    }
}
