/*
 * Computes a bearing-pad end-plate weld length as twice d_ew, optionally scaled by a factor, and
 * logs it under the l_eh symbol when logging is active.
 * EqBearingPadEndPlateWeldLengthAcrossBeamFlanges logs under the same l_eh symbol with a different
 * formula.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadEndPlateWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_ew, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The name at index 8 is the display name of d_e, while index 9 prints the d_ew
                // argument. The log therefore labels the input as d_e.
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.l_eh),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.d_e),
                    d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D7");
            }
            else
            {
                // The unfactored line drops the factor, so the d_e name moves to 7, its value to 8
                // and the result to 9.
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.l_eh),
                    Nomenclature.DisplayName(Nomenclature.e.d_e),
                    d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D7");
            }
        }

        public static double Calc(double TimesFactor, double d_ew)
        {
            // With d_ew = 8 mm the base is 16 mm. A factor of 1.25 makes it 20 mm.
            var Result = TimesFactor * (2 * d_ew);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_ew, Result);
            return Result;
        }

        public static double Calc(double d_ew)
        {
            // The plain overload logs with a factor of 1, so its log matches the unscaled result
            // it returns.
            var Result = 2 * d_ew;
            if (IsLogginActive()) WriteToLog(1, d_ew, Result);
            return Result;
        }
    }
}
