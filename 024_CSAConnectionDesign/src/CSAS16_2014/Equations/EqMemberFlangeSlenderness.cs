/*
 * Computes the ratio b_el / t, optionally multiplied by TimesFactor. When logging is active, it
 * writes the division in symbol form and with substituted values to the equation log inherited
 * from EqEquation. Both Calc overloads compute before they log, and the class keeps no state
 * between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberFlangeSlenderness : EqEquation
    {        
        /// <summary>
        /// Both inputs are formatted as lengths, while the result is written without a unit because
        /// a ratio of two lengths has none. Without the factor, the later slot indices shift down
        /// by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_el, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * ({8}" + 
                    "/{9}) = {7} * ({10}" +
                    "/{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(69), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(71), NomenclatureStiffeners.DisplayName(65), b_el.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = {7}" +
                    "/{8} = {9}" +
                    "/{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(69), NomenclatureStiffeners.DisplayName(71), NomenclatureStiffeners.DisplayName(65), b_el.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_el, double t)
        {
            // Because both values share a unit system, the units cancel. Example: b_el 100 mm and
            // t 10 mm give 10, and a factor of 1.2 makes it 12. A zero t is not guarded and yields
            // infinity, or NaN when b_el is also zero.
            double Result = TimesFactor *
                (
                    b_el / t
                );
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_el, t, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It logs with a factor of 1, so MustApplyTimesFactor chooses whether it
        /// appears.
        /// </summary>
        public static double Calc(double b_el, double t)
        {
            double Result =
                    b_el / t;
            if (IsLogginActive())
                WriteToLog(1, b_el, t, Result);
            return Result;
        }
    }
}
