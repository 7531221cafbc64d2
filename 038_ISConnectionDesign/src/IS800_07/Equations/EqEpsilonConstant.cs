/*
 * Computes the steel material factor epsilon from the yield strength, optionally scaled. The 250
 * N/mm² reference is built from GlobalUnitSystem force and length units, so the ratio is unitless
 * whichever unit system f_y is held in. Both Calc overloads log after computing, and only while
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// epsilon = (250 N/mm2/f_y)^0.5 (Table 2). Example: f_y = 250 N/mm2 gives 1; 350 N/mm2 gives 0.845.
    /// </summary>
    public class EqEpsilonConstant : EqEquation
    {
        /// <summary>
        /// The logged formula prints the bare 250 with f_y as a Stress, while the result is
        /// Unitless.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((250/{8}){1}0.5{1}) = {7} * ((250/{9}){1}0.5{1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("epsilon"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("f_y"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "Table 2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (250/{7}){1}0.5{1} = (250/{8}){1}0.5{1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("epsilon"), Nomenclature.DisplayName("f_y"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "Table 2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double f_y)
        {
            // 250*N/mm/mm converts the reference stress into the internal unit before dividing by
            // f_y; a raw 250 would only match when the internal unit is N/mm². An f_y of zero
            // gives infinity. Example: f_y = 410 N/mm² gives sqrt(0.6098) = 0.781.
            double Result = TimesFactor * (Math.Sqrt(250.0 * (Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) / f_y));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, f_y, Result);
            return Result;
        }

        public static double Calc(double f_y)
        {
            // Unscaled form with the same unit-built reference stress.
            double Result = Math.Sqrt(250.0 * (Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) / f_y);
            if (IsLogginActive())
                WriteCalcToLog(1.0, f_y, Result);
            return Result;
        }
    }
}
