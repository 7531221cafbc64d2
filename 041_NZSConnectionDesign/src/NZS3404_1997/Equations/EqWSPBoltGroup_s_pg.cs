/*
 * Computes the ratio s_g2 / ((n_p - 1) * s_p), with an optional multiplier, and logs it at medium
 * priority when logging is active. The symbol names come from numeric nomenclature keys rather
 * than strings. Both Calc overloads compute the value and then call WriteToLog with the inputs and
 * the result. The overload without a multiplier passes 1.0.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using Bentley.Structural;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPBoltGroup_s_pg : EqEquation
    {
        /// <summary>
        /// The result and n_p are formatted as DataType.Double without unit markers, while s_g2 and
        /// s_p are formatted as lengths. The multiplier template reuses {7} for the factor on both
        /// sides of the equation.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double s_g2, Double n_p, Double s_p, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                var s1 = "{6} = {7} * ({8}/(({9} - 1)*{10})) = {7} * ({11}/(({12} - 1)*{13})) = {5}{14}{5}";
                var args = new String[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(551), TimesFactor.ToSmartString(DataType.Double), NomenclatureMembers.DisplayName(541), NomenclatureMembers.DisplayName(393), NomenclatureMembers.DisplayName(547), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Double), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) };

                AddEquationToLog(s1, args, "", EQuationPriority.Medium);
            }
            else
            {
                var s1 = "{6} = {7}/(({8} - 1)*{9}) = {10}/(({11} - 1)*{12}) = {5}{13}{5}";
                var args = new String[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(551), NomenclatureMembers.DisplayName(541), NomenclatureMembers.DisplayName(393), NomenclatureMembers.DisplayName(547), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Double), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) };

                AddEquationToLog(s1, args, "", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        public static Double Calc(Double TimesFactor, Double s_g2, Double n_p, Double s_p)
        {
            // Example: s_g2 100 mm, n_p 3 and s_p 70 mm give 100 / (2*70) ≈ 0.714. When n_p is 1,
            // the divisor is zero, which yields infinity, or NaN if s_g2 is also zero.
            var Result = TimesFactor * (s_g2 / ((n_p - 1) * s_p));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_g2, n_p, s_p, Result);
            }
            return Result;
        }

        public static Double Calc(Double s_g2, Double n_p, Double s_p)
        {
            // Unscaled ratio. The log call passes 1.0 so the record describes this exact result.
            var Result = s_g2 / ((n_p - 1) * s_p);

            if (IsLogginActive())
            {
                WriteToLog(1.0, s_g2, n_p, s_p, Result);
            }
            return Result;
        }

        #endregion
    }
}
