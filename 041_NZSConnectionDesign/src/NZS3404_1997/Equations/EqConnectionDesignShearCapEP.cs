/*
 * Reduces five separately computed end plate connection shear capacities to one design value by
 * taking the least of them, optionally multiplied by a factor. Both Calc overloads compute the
 * result first. Only when IsLogginActive is true do they pass every input and the result to
 * WriteToLog, which builds a styled report line. The factor-free overload uses the same writer
 * with a factor of 1, so both paths share one report layout.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Connection design shear capacity: the least of the bolt, end plate, support, gross section and web weld capacities.
    /// </summary>
    public class EqConnectionDesignShearCapEP : EqEquation
    {
        /// <summary>
        /// Argument slots 0 to 5 always hold the six style markers, so symbol names start at slot 6
        /// and every value placeholder is offset by six. Adding or removing a capacity means
        /// renumbering every later placeholder in both format strings, which must be kept in step.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiV_b, double phiV_i, double phiV_sup, double phiV_gsb, double phiV_ww, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it is shown at slot 7 as a leading
            // multiplier, which shifts every later name and value one slot beyond the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}, {10}, {11}, {12})) = {7} * (Min({13}, {14}, {15}, {16}, {17})) = {5}{18}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_des"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("phiV_b"),
                    NomenclatureMembers.DisplayName("phiV_i"),
                    NomenclatureMembers.DisplayName("phiV_sup"),
                    NomenclatureMembers.DisplayName("phiV_gsb"),
                    NomenclatureMembers.DisplayName("phiV_ww"),
                    phiV_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_i.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_sup.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_gsb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_ww.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}, {9}, {10}, {11}) = Min({12}, {13}, {14}, {15}, {16}) = {5}{17}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_des"),
                    NomenclatureMembers.DisplayName("phiV_b"),
                    NomenclatureMembers.DisplayName("phiV_i"),
                    NomenclatureMembers.DisplayName("phiV_sup"),
                    NomenclatureMembers.DisplayName("phiV_gsb"),
                    NomenclatureMembers.DisplayName("phiV_ww"),
                    phiV_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_i.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_sup.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_gsb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    phiV_ww.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phiV_b, double phiV_i, double phiV_sup, double phiV_gsb, double phiV_ww)
        {
            // The factor scales only the governing capacity, after Min has been taken. Example:
            // factor 0.9 with 120, 95, 110, 130 and 100 kN gives 0.9 * 95 = 85.5 kN.
            var Result = TimesFactor * (MathEx.Min(phiV_b, phiV_i, phiV_sup, phiV_gsb, phiV_ww));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phiV_b, phiV_i, phiV_sup, phiV_gsb, phiV_ww, Result);
            }
            return Result;
        }

        public static double Calc(double phiV_b, double phiV_i, double phiV_sup, double phiV_gsb, double phiV_ww)
        {
            // The result is the same minimum without scaling. Passing 1 to WriteToLog leaves the
            // choice of whether a factor term is shown to MustApplyTimesFactor.
            var Result = MathEx.Min(phiV_b, phiV_i, phiV_sup, phiV_gsb, phiV_ww);
            if (IsLogginActive())
            {
                WriteToLog(1, phiV_b, phiV_i, phiV_sup, phiV_gsb, phiV_ww, Result);
            }
            return Result;
        }
    }
}
