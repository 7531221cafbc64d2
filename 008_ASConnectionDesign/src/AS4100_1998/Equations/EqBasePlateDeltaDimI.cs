/*
 * Computes (0.95*d_c - 0.8*b_fc)/2, optionally multiplied by a factor, and records the formula
 * with its symbols and substituted values when logging is active. Both Calc overloads compute the
 * result first and then pass the inputs and the result to WriteToLog, and the two-argument
 * overload passes a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Dimension of the base plate
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateDeltaDimI : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are fixed tokens that the template reuses, so each {n} must match
        /// its position in the array. The plain branch leaves out the factor, which shifts every
        /// later index down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.8*{9})/2.0) = {7} * ((0.95*{10} - 0.8*{11})/2.0) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(50), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)b_fc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec. 9.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (0.95*{7} - 0.8*{8})/2.0 = (0.95*{9} - 0.8*{10})/2.0 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(50), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)b_fc).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "DG7 Sec. 9.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double b_fc)
        {
            // Example: d_c = 300 and b_fc = 200 give (285 - 160)/2 = 62.5, or 125 with a factor of
            // 2. The value turns negative when 0.8*b_fc exceeds 0.95*d_c.
            double Result = TimesFactor * ((0.95 * d_c - 0.8 * b_fc) / 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_c, b_fc, Result);
            return Result;
        }
        public static double Calc(double d_c, double b_fc)
        {
            double Result = (0.95 * d_c - 0.8 * b_fc) / 2.0;
            if (IsLogginActive()) WriteToLog(1.0, d_c, b_fc, Result);
            return Result;
        }
    }
}
