/*
 * Computes the effective weld width per anchor for a hollow column as twice the fastener length
 * capped at 5 in, with an optional multiplier. Both Calc overloads compute the value first. Only
 * when IsLogginActive is true do they pass the inputs and result to WriteCalcToLog, so logging
 * never changes the returned number.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Effective weld width of a hollow column per anchor, Min(2*L, 5 in), beside EqColumnWeldEffectiveWidth.
    /// Example: L = 50 mm gives 100 mm.
    /// </summary>
    public class EqColumnHSSWeldEffectiveWidth : EqEquation
    {
        /// <summary>
        /// Chooses between two templates: when MustApplyTimesFactor accepts the factor, the logged
        /// line shows it as a leading multiplier; otherwise it shows the plain formula. The
        /// templates address the string array by index, so the six fixed leading entries push names
        /// and values to {6} onward, and any added term must shift every later index.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double L_fastener, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(2*{8}, 5 in)) = {7} * (Min(2*{9}, 5 in)) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("b_eff"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("L_fastener"), L_fastener.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(2*{7}, 5 in) = Min(2*{8}, 5 in) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("b_eff"), Nomenclature.DisplayName("L_fastener"), L_fastener.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1", EQuationPriority.Medium);
        }

        /// <summary>
        /// The cap is taken in the global length unit through GlobalUnitSystem.Length.In, so
        /// L_fastener must be in that same unit. Example: L_fastener = 80 mm gives Min(160, 127) =
        /// 127 mm, and a factor of 2 gives 254 mm. The factor scales the capped value, not the cap
        /// alone.
        /// </summary>
        public static double Calc(double TimesFactor, double L_fastener)
        {
            double Result = TimesFactor * (Math.Min(2.0 * L_fastener, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, L_fastener, Result);
            return Result;
        }

        /// <summary>
        /// Same value with no factor; it passes 1.0 to the log and leaves the choice of template to
        /// MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double L_fastener)
        {
            double Result = Math.Min(2.0 * L_fastener, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                WriteCalcToLog(1.0, L_fastener, Result);
            return Result;
        }
    }
}
