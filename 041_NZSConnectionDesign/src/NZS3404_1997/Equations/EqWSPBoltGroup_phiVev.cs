/*
 * Returns the lesser of two tear-out capacities, 0.9*a_eyb*t_web*f_uw for one part and
 * 0.9*a_eyi*t_i*f_ui for the other, scaled by an optional factor. Both Calc overloads compute the
 * result first and call WriteToLog only when logging is active, so the returned value never
 * depends on logging. WriteToLog chooses a template with or without the factor through
 * MustApplyTimesFactor. It fills the template slots with style markers, NomenclatureMembers
 * symbols and the formatted values.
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
    /// <summary>
    /// Applies the same tear-out formula as EqWSPBoltGroup_phiVeh, using a_eyb and a_eyi. The log
    /// reuses the result symbols of EqWSPBoltGroup_aeyb and EqWSPBoltGroup_aeyi for these two
    /// distances.
    /// </summary>
    public class EqWSPBoltGroup_phiVev : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 hold the EquationStyles markers in both templates. Slot {2} is EQ_UNITS,
        /// which the "{2}[" and "]{2}" value wrappers refer to, and slot {5} is BOLD, which
        /// brackets the result.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double a_eyb, Double t_web, Double f_uw, Double a_eyi, Double t_i, Double f_ui, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template {6} is the result symbol, {7} the factor, {8}-{13} the six
                // input symbols, {14}-{19} their values and {20} the result. Adding an argument
                // means renumbering every later slot.
                var s1 = "{6} = {7} * (min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}, 0.9*{17}*{18}*{19})) = {5}{20}{5}";
                // Each NomenclatureMembers.DisplayName(int) call here marks its index as used in
                // that class. One log therefore records 473, 27, 605, 207, 28, 584 and 205, and
                // each of these symbols shows as its own index digits.
                var args = new String[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(473), TimesFactor.ToSmartString(DataType.Double), NomenclatureMembers.DisplayName(27), NomenclatureMembers.DisplayName(605), NomenclatureMembers.DisplayName(207), NomenclatureMembers.DisplayName(28), NomenclatureMembers.DisplayName(584), NomenclatureMembers.DisplayName(205), a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };

                AddEquationToLog(s1, args, "", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor every slot after {6} moves down by one: the symbols are
                // {7}-{12}, the values {13}-{18} and the result {19}.
                var s1 = "{6} = min(0.9*{7}*{8}*{9}, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}, 0.9*{16}*{17}*{18}) = {5}{19}{5}";
                var args = new String[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(473), NomenclatureMembers.DisplayName(27), NomenclatureMembers.DisplayName(605), NomenclatureMembers.DisplayName(207), NomenclatureMembers.DisplayName(28), NomenclatureMembers.DisplayName(584), NomenclatureMembers.DisplayName(205), a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        public static Double Calc(Double TimesFactor, Double a_eyb, Double t_web, Double f_uw, Double a_eyi, Double t_i, Double f_ui)
        {
            // Example: a_eyb 35, t_web 8 and f_uw 430 give 0.9*35*8*430 = 108360. a_eyi 40, t_i 10
            // and f_ui 410 give 147600. The lesser, 108360, times a factor of 2 is 216720.
            var Result = TimesFactor * MathEx.Min(0.9 * a_eyb * t_web * f_uw, 0.9 * a_eyi * t_i * f_ui);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            }
            return Result;
        }

        public static Double Calc(Double a_eyb, Double t_web, Double f_uw, Double a_eyi, Double t_i, Double f_ui)
        {
            var Result = MathEx.Min(0.9 * a_eyb * t_web * f_uw, 0.9 * a_eyi * t_i * f_ui);

            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, so the logged template is whichever one
                // MustApplyTimesFactor picks for a factor of one.
                WriteToLog(1.0, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            }
            return Result;
        }

        #endregion
    }
}
