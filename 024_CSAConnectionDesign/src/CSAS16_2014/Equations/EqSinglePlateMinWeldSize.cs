/*
 * Computes a minimum fillet weld leg as 0.75 times plate thickness t, scaled by a multiplier, and
 * records the worked equation when logging is active. Calc does the arithmetic, then hands the
 * inputs and result to WriteToLog, which picks one of two equation layouts by asking
 * MustApplyTimesFactor about the multiplier. The one-argument Calc forwards with a multiplier of
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Page 3-70 of the HSC AISC steel connection design manual 15th edition.
    /// </summary>
    public class EqSinglePlateMinWeldSize : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are the style markers the format strings use as {0} to {5}, so
        /// symbols and values start at index 6. The trailing index comments must stay in step with
        /// the placeholders, and this text must be edited along with the formula in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.FilletWeldMinLeg), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.PlateThickness), // 8
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 10
                    "HSC p.3-70",
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.FilletWeldMinLeg), // 6
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.PlateThickness), // 7
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 8
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 9
                    "HSC p.3-70",
                    EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Example: t = 10 mm with factor 1 gives 7.5 mm. The result is formed before logging so
        /// the log can print it, and it is returned whether or not logging runs.
        /// </summary>
        public static double Calc(double TimesFactor, double t)
        {
            double res = TimesFactor * (0.75 * t);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, t, res);
            }
            return res;
        }
        public static double Calc(double t)
        {
            return Calc(1, t);
        }
    }
}
