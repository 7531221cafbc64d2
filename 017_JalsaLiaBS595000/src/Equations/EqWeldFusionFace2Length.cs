/*
 * Computes a fusion-face weld length as the hypotenuse sqrt(s² + l_preparation²) less a fixed 3 mm
 * allowance taken from GlobalUnitSystem.Length.mm. The two Calc overloads differ only in whether a
 * factor scales the result. Both log through WriteToLog while logging is active, and the unscaled
 * one passes 1.0. Entries cite "BCSA-JSCMC p102" at low priority, as the first fusion-face and
 * partial penetration angle equations do.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equations for BS web cover plate fusion face 2 weld length
    /// </summary>
    public class EqWeldFusionFace2Length : EqEquation
    {
        /// <summary>
        /// The templates wrap the exponents 2 and 1/2 in the {1} marker. Their literal "3 [mm]"
        /// text has to match the constant used in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s, double l_preparation, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1} - 3 {2}[mm]{2}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1} - 3 {2}[mm]{2}) = {5}{12}{5}",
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
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} - 3 {2}[mm]{2} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} - 3 {2}[mm]{2} = {5}{11}{5}",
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

        /// <summary>
        /// Example in mm: s = 6 and l_preparation = 8 give sqrt(36 + 64) = 10, minus 3 = 7. A sum
        /// of squares is never negative, so the square root always gets a valid argument for finite
        /// inputs.
        /// </summary>
        public static double Calc(double TimesFactor, double s, double l_preparation)
        {
            /// sqrt(s² + l_preparation²) = hypotenuse
            double Result = TimesFactor * (Math.Sqrt(Math.Pow(s, 2.0) + Math.Pow(l_preparation, 2.0))- 3.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(TimesFactor, s, l_preparation, Result);

            return Result;
        }

        public static double Calc(double s, double l_preparation)
        {
            // The signs of s and l_preparation do not matter because both are squared. Very short
            // sides can still make the result negative after the 3 mm deduction.
            double Result = Math.Sqrt(Math.Pow(s, 2.0) + Math.Pow(l_preparation, 2.0)) - 3.0 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteToLog(1.0, s, l_preparation, Result);

            return Result;
        }
    }
}
