/*
 * Returns a fixed bearing-pad end-plate minimum thickness of 12 mm, optionally multiplied by a
 * factor, and logs it under the t_ep_bp symbol when logging is on. Both overloads compute the
 * value before the optional log call, so logging never changes the returned value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadEndPlateMinimumThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the t_ep_bp display name, 7 the formatted factor and 8 the formatted
                // result. The 12 mm literal is wrapped in token 2, in the same way ToSmartString
                // wraps values.
                AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_ep_bp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D1");
            }
            else
            {
                AddEquationToLog("{6} = 12 {2}[mm]{2}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_ep_bp)
                }, "DG6 Part D Sec. D1");
            }
        }

        public static double Calc(double TimesFactor)
        {
            // The mm multiplier converts 12 into the program's length units; a factor of 1.5 gives
            // 18 mm.
            var Result = TimesFactor * 12 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            var Result = 12 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }

    }
}
