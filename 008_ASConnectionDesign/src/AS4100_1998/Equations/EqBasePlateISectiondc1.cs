/*
 * Computes d_c minus twice t_fc, optionally scaled by a factor, and logs the formula when logging
 * is active. Both overloads compute the result before calling WriteToLog, and the two-argument one
 * passes a factor of 1.0, so the logged and returned values match.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Column depth between flanges
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateISectiondc1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_c, double t_fc, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Calc subtracts t_fc twice, which is why the template shows 2 times the t_fc
                // symbol and then 2 times its value.
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(41), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(102), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)t_fc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(102), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)t_fc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double t_fc)
        {
            // Example: d_c = 300 and t_fc = 12 give 300 - 24 = 276, or 552 with a factor of 2. A
            // t_fc greater than half of d_c makes the result negative.
            double Result = TimesFactor * (d_c - 2.0 * t_fc);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_c, t_fc, Result);
            return Result;
        }
        public static double Calc(double d_c, double t_fc)
        {
            double Result = d_c - 2.0 * t_fc;
            if (IsLogginActive()) WriteToLog(1.0, d_c, t_fc, Result);
            return Result;
        }
    }
}
