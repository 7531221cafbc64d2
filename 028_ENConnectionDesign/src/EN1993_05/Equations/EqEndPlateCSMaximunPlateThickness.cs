/*
 * Returns a fixed maximum plate thickness of 26 mm, expressed in the program's length unit through
 * GlobalUnitSystem.Length.mm and optionally scaled by TimesFactor, and logs it when IsLogginActive
 * is true. The parameterless Calc passes 1 as the factor.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSMaximunPlateThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only the scaled template prints the converted result. The unscaled template prints
            // the literal 26 mm text and the symbol name.
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (26 {2}[mm]{2}) = {7} * (26 {2}[mm]{2}) = {5}{8}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_tp_max),
                        DoubleExtension.ToSmartString(TimesFactor), //7
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //8
            else
                AddEquationToLog("{6} = 26 {2}[mm]{2}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_tp_max) }); //6
        }

        public static double Calc(double TimesFactor)
        {
            // Multiplying by GlobalUnitSystem.Length.mm turns 26 millimetres into the current
            // length unit. Without it the bare number 26 would be returned.
            double Result = TimesFactor * (26 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            double Result = 26 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
    }
}
