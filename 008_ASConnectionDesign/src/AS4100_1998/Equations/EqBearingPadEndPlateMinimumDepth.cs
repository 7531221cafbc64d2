/*
 * Returns a fixed bearing-pad end-plate minimum depth of 150 mm, optionally multiplied by a
 * factor, and writes the equation under the d_epmin_bp symbol when logging is on. Each Calc
 * overload computes the value first and only then logs it, so the returned number does not depend
 * on whether logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadEndPlateMinimumDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // In the factored line, format indexes 0 to 5 take the fixed tokens, 6 the d_epmin_bp
            // display name, 7 the formatted factor and 8 the formatted result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (150 {2}[mm]{2}) = {7} * (150 {2}[mm]{2}) = {5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.d_epmin_bp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D1");
            }
            else
            {
                AddEquationToLog("{6} = 150 {2}[mm]{2}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.d_epmin_bp)
                }, "DG6 Part D Sec. D1");
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Multiplying by GlobalUnitSystem.Length.mm expresses 150 mm in the program's length
            // units; a factor of 1.2 gives 180 mm.
            var Result = TimesFactor * 150 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            // Passes 1 as the factor to WriteToLog, matching the unscaled result.
            var Result = 150 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }

    }
}
