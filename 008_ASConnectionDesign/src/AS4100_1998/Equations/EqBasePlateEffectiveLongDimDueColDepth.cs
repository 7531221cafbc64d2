/*
 * Returns d_c unchanged, or d_c times a factor, and logs the step when logging is active. Both
 * overloads route through WriteToLog, and the single-argument one passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Effective Longitudinal Length of the base plate due to column depth
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateEffectiveLongDimDueColDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_c, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(48), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(40), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                // This template does not reference entry {8}, the formatted d_c, and uses {9} for
                // the result. The plain log line therefore shows the two symbols and the result,
                // but not the substituted d_c.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(48), NomenclatureBasePlate.DisplayName(40), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_c)
        {
            // Example: d_c = 300 with a factor of 1.5 gives 450. Without a factor the result
            // equals d_c exactly.
            double Result = TimesFactor * d_c;
            if (IsLogginActive()) WriteToLog(TimesFactor, d_c, Result);
            return Result;
        }
        public static double Calc(double d_c)
        {
            double Result = d_c;
            if (IsLogginActive()) WriteToLog(1.0, d_c, Result);
            return Result;
        }
    }
}
