/*
 * Computes a minimum transverse stiffener length as the smallest of 115 mm, d_sb and d_sc,
 * optionally multiplied by a factor, and logs the working when logging is active. The log labels
 * d_sb and d_sc with the same nomenclature entries that EqMinimumTransverseStiffenerLengthB and
 * EqMinimumTransverseStiffenerLengthC use for their results, so the three log lines read as one
 * chain.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinimumTransverseStiffenerLength : EqEquation
    {
        static void WriteToLog(double TimesFactor, double d_sb, double d_sc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min(115 {2}[mm]{2}, {8}, {9})) = {7} * (Min(115 {2}[mm]{2}, {10}, {11})) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(155),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(151), 
                        NomenclatureMembers.DisplayName(152),
                        d_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = Min(115 {2}[mm]{2}, {7}, {8}) = Min(115 {2}[mm]{2}, {9}, {10}) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(155),
                        NomenclatureMembers.DisplayName(151), 
                        NomenclatureMembers.DisplayName(152),
                        d_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_sb, double d_sc)
        {
            // The 115 mm cap is converted through GlobalUnitSystem.Length.mm, so d_sb and d_sc
            // must be in the internal length unit. Example: d_sb = 180 mm and d_sc = 100 mm give
            // Min(115, 180, 100) = 100 mm; if both are above 115 mm, the cap wins.
            var result = TimesFactor * MathEx.Min(115 * GlobalUnitSystem.Length.mm, d_sb, d_sc);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_sb, d_sc, result);
            return result;
        }
        public static double Calc(double d_sb, double d_sc)
        {
            var result = MathEx.Min(115 * GlobalUnitSystem.Length.mm, d_sb, d_sc);
            // Logs with a multiplier of 1, since no factor was applied.
            if (IsLogginActive())
                WriteToLog(1, d_sb, d_sc, result);
            return result;
        }
    }
}
