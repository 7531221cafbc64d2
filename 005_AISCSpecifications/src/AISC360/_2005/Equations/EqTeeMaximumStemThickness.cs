/*
 * Computes half of d plus one sixteenth of an inch, optionally scaled by a times factor, and logs
 * the equation. Calc computes the value first and calls WriteToLog only when logging is active.
 * The unscaled overload passes a factor of 1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations {
    public class EqTeeMaximumStemThickness : EqEquation {

        /// <summary>
        /// Both text forms write the 1/16 in term as literal text rather than taking it from an
        /// argument. The final argument is 5 in both branches, not a page reference.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double d,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}/2 + 1/16 {2}[in]{2}) = {7} * ({9}/2 + 1/16 {2}[in]{2}) = {5}{10}{5}",
                             new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                            EquationNomenclatureAISC360.DisplayName(734),
                                                            TimesFactor.ToSmartString(),
                                                            EquationNomenclatureAISC360.DisplayName(138),
                                                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                             5);
                return;
            }
            AddEquationToLog("{6} = {7}/2 + 1/16 {2}[in]{2} = {8}/2 + 1/16 {2}[in]{2} = {5}{9}{5}",
                new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               EquationNomenclatureAISC360.DisplayName(734),
                                               EquationNomenclatureAISC360.DisplayName(138),
                                               d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                5);
        }
        public static double Calc(double TimesFactor, double d) {
            // The 1/16 constant is multiplied by GlobalUnitSystem.Length.In so that it is in the
            // same length unit as d. For d = 8 in, the result is 8/2 + 1/16 = 4.0625 in before any
            // factor.
            double result = TimesFactor * (d / 2.0 + 1.0 / 16.0 * GlobalUnitSystem.Length.In);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, d, result);
            }
            return result;
        }

        public static double Calc(double d) {
            double result = d / 2.0 + 1.0 / 16.0 * GlobalUnitSystem.Length.In;
            if (IsLogginActive()) {
                WriteToLog(1, d, result);
            }
            return result;
        }
    }
}
