/*
 * Returns b_i unchanged, or b_i times a factor, and logs the step when logging is active. The
 * single-argument overload passes 1.0 as the factor to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Effective Transverse Length of the base plateDimension due to column width
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateEffectiveTransvDimDueColWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_i, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(35), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(33), ((double)b_i).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                // This template skips entry {8}, the formatted b_i, and uses {9} for the result.
                // The plain log line therefore shows the symbols and the result only.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(33), ((double)b_i).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b_i)
        {
            // Example: b_i = 200 with a factor of 0.5 gives 100. No range check is made, so
            // negative or zero widths pass straight through.
            double Result = TimesFactor * b_i;
            if (IsLogginActive()) WriteToLog(TimesFactor, b_i, Result);
            return Result;
        }
        public static double Calc(double b_i)
        {
            double Result = b_i;
            if (IsLogginActive()) WriteToLog(1.0, b_i, Result);
            return Result;
        }
    }
}
