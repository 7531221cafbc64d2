/*
 * Returns the fixed maximum bolt spacing of 140 × GlobalUnitSystem.Length.mm, optionally scaled by
 * a factor, and records the calculation in the equation log when logging is active. Both Calc
 * overloads compute first and then pass the same value to WriteToLog, so the logged figure always
 * matches the returned one.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supported beam web, Maximum bolt spacing, g_max
    /// </summary>
    public class EqSupportHorizontalMaximumBoltSpacing : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // MustApplyTimesFactor chooses between the form that shows the factor and result, and
            // the bare "140 mm" form, which shows neither.
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (140 {2}[mm]{2}) = {7} * (140 {2}[mm]{2}) = {5}{8}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.g_max), Core.DoubleExtension.ToSmartString(TimesFactor), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p15, p87", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = 140 {2}[mm]{2}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.g_max)},
                    "BCSA-JSCSC p15, p87", Design.EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * (140.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);

            return Result;
        }
        public static double Calc()
        {
            // Gives the same value as the factored overload with a factor of 1.0, and logs through
            // the same writer with 1.0.
            double Result = 140.0*GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1.0, Result);

            return Result;
        }
    }
}
