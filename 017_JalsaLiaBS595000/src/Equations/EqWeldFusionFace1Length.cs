/*
 * Computes a fusion-face weld length as s plus l_preparation minus a fixed 3 mm allowance. The
 * allowance is 3.0 * GlobalUnitSystem.Length.mm, so it is in the same length unit as the inputs
 * rather than a raw 3. Each Calc overload calculates first and, only while logging is active,
 * passes the inputs and result to WriteToLog. WriteToLog records the formula, the substituted
 * values and the result against "BCSA-JSCMC p102" at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using Bentley.Structural.Units;


namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equations for BS web cover plate fusion face 1 weld length
    /// </summary>
    public class EqWeldFusionFace1Length : EqEquation
    {
        /// <summary>
        /// Both templates hard-code "3 [mm]" as text, so the logged formula matches the constant in
        /// Calc only while the two are kept in step.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s, double l_preparation, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} - 3 {2}[mm]{2}) = {7} * ({10} + {11} - 3 {2}[mm]{2}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName((int)Nomenclatures.IndexLWeld),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName((int)Nomenclatures.IndexS),
                Nomenclature.DisplayName((int)Nomenclatures.IndexlPreparation),
                s.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
                l_preparation.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
                Result.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}") },
                "BCSA-JSCMC p102",
                EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + {8} - 3 {2}[mm]{2} = {9} + {10} - 3 {2}[mm]{2} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName((int)Nomenclatures.IndexLWeld),
                Nomenclature.DisplayName((int)Nomenclatures.IndexS),
                Nomenclature.DisplayName((int)Nomenclatures.IndexlPreparation),
                s.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
                l_preparation.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
                Result.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}") },
                "BCSA-JSCMC p102",
                EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double s, double l_preparation)
        {
            // Example in mm: s = 8 and l_preparation = 6 give 8 + 6 - 3 = 11. A factor of 2 gives
            // 22, because the factor scales the whole expression including the 3 mm deduction.
            double Result = TimesFactor * (s + l_preparation - 3.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(TimesFactor, s, l_preparation, Result);

            return Result;
        }

        public static double Calc(double s, double l_preparation)
        {
            // Inputs that sum to less than 3 mm give a negative length, which is returned
            // unchanged.
            double Result = s + l_preparation - 3.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteToLog(1.0, s, l_preparation, Result);

            return Result;
        }
    }
}
