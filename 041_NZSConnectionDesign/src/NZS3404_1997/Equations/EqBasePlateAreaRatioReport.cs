/*
 * Passes an area ratio through, optionally multiplied by a factor, so that the value gets an entry
 * in the equation log. The NSigma display name labels both the result and the operand.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateAreaRatioReport : EqEquation
    {
        /// <summary>
        /// The ratio and the result are printed without a data type, so no unit label is attached.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.NSigma),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.NSigma),
                        AreaRatio.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "", EQuationPriority.High);
            }
            else
            {
                // The unscaled template shows the symbol twice and then the bold result. Since
                // Result equals AreaRatio in that case, the bold value is the ratio itself.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.NSigma),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.NSigma),
                        AreaRatio.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "", EQuationPriority.High);
            }
        }

        /// <summary>
        /// For example, a ratio of 1.6 with a factor of 0.5 returns 0.8.
        /// </summary>
        public static double Calc(double TimesFactor, double AreaRatio)
        {
            var returnValue = TimesFactor * AreaRatio;

            if (IsLogginActive()) WriteToLog(TimesFactor, AreaRatio, returnValue);

            return returnValue;
        }

        /// <summary>
        /// Returns the ratio unchanged; writing it to the log is the only effect.
        /// </summary>
        public static double Calc(double AreaRatio)
        {
            var returnValue = AreaRatio;

            if (IsLogginActive()) WriteToLog(1, AreaRatio, returnValue);

            return returnValue;
        }
    }
}
