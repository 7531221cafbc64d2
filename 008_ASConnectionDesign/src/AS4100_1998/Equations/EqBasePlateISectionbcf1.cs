/*
 * Subtracts t_wc from b_fc, optionally multiplies the difference by a factor, and logs the
 * subtraction when logging is active. The factor is applied after the subtraction, and the
 * two-argument Calc overload passes 1.0 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Column flange width less web thickness
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateISectionbcf1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_fc, double t_wc, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols come from NomenclatureBasePlate.DisplayName and values come from
                // ToSmartString as lengths. Both are inserted by array position, so reordering the
                // entries changes what the log shows.
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(29), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(28), NomenclatureBasePlate.DisplayName(107), ((double)b_fc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)t_wc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(29), NomenclatureBasePlate.DisplayName(28), NomenclatureBasePlate.DisplayName(107), ((double)b_fc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)t_wc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double b_fc, double t_wc)
        {
            // Example: b_fc = 200 and t_wc = 8 give 192, or 96 with a factor of 0.5. No check
            // ensures that t_wc is smaller than b_fc.
            double Result = TimesFactor * (b_fc - t_wc);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_fc, t_wc, Result);
            return Result;
        }
        public static double Calc(double b_fc, double t_wc)
        {
            double Result = b_fc - t_wc;
            if (IsLogginActive()) WriteToLog(1.0, b_fc, t_wc, Result);
            return Result;
        }
    }
}
