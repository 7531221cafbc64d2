/*
 * Computes an effective length l_e as 0.70 * (d_col - 2 * t_fc), that is, 70% of the column depth
 * after both flange thicknesses are removed. A multiplier is optional. When logging is active, the
 * substituted formula is logged at high priority. Both Calc overloads compute the value and then
 * pass it to the shared WriteToLog. The overload without a multiplier passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerLe : EqEquation
    {
        /// <summary>
        /// Uses the template with the multiplier when MustApplyTimesFactor accepts it, and the
        /// plain form otherwise. All three quantities are lengths, and the result is bolded between
        /// {5} markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_col, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.70*({8} - 2*{9})) = {7} * (0.70*({10} - 2*{11})) = {5}{12}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName("l_e"), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName("d_col"), NomenclatureMembers.DisplayName("t_fc"), d_col.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                    , "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.70*({7} - 2*{8}) = 0.70*({9} - 2*{10}) = {5}{11}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName("l_e"), NomenclatureMembers.DisplayName("d_col"), NomenclatureMembers.DisplayName("t_fc"), d_col.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                    , "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_col, double t_fc)
        {
            // Example: d_col 300 mm and t_fc 15 mm give 0.70*(300 - 30) = 189 mm. If 2*t_fc
            // exceeds d_col, the result is negative, because nothing clamps it.
            var a = TimesFactor * (0.70 * (d_col - (2.0 * t_fc)));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_col, t_fc, a);
            return a;
        }
        public static double Calc(double d_col, double t_fc)
        {
            // Unscaled form. The log receives 1.0 so the record matches this value.
            var a = (0.70 * (d_col - (2.0 * t_fc)));
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, d_col, t_fc, a);
            return a;
        }
    }
}
