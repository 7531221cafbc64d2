/*
 * Returns a fixed minimum plate thickness of 12 mm, converted through GlobalUnitSystem.Length.mm
 * into the program's length unit and optionally scaled by TimesFactor, and logs it when
 * IsLogginActive is true. The parameterless Calc passes 1 as the factor.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSMinimumPlateThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unscaled template writes only the literal 12 mm text and the symbol name. The
            // scaled template also prints the factor and the converted result.
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_tp_min),
                        DoubleExtension.ToSmartString(TimesFactor), //7
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //8
            else
                AddEquationToLog("{6} = 12 {2}[mm]{2}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_tp_min) }); //6
        }

        public static double Calc(double TimesFactor)
        {
            // The mm conversion factor is what makes 12 a length in the active unit system.
            // Without it the bare number 12 would be returned.
            double Result = TimesFactor * (12 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            double Result = 12 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
    }
}
