/*
 * Computes half of d_c1 minus s_p, optionally multiplied by a factor, and logs the formula with
 * its substituted values when logging is active. Both Calc overloads compute the result first and
 * then call WriteToLog, and the two-argument overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Projection distance
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateISectionWithFourBoltsab : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_c1, double s_p, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template divides by the literal 2 while Calc divides by 2.0. The text is
                // independent of the arithmetic, so an edit to one must be repeated in the other.
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(8), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(97), ((double)d_c1).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)s_p).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(8), NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(97), ((double)d_c1).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)s_p).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_c1, double s_p)
        {
            // Example: d_c1 = 268 and s_p = 150 give (268 - 150)/2 = 59. If s_p exceeds d_c1, the
            // result is negative and is returned as is.
            double Result = TimesFactor * ((d_c1 - s_p) / 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_c1, s_p, Result);
            return Result;
        }
        public static double Calc(double d_c1, double s_p)
        {
            double Result = (d_c1 - s_p) / 2.0;
            if (IsLogginActive()) WriteToLog(1.0, d_c1, s_p, Result);
            return Result;
        }
    }
}
