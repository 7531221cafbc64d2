/*
 * Computes 0.306 times b_c, optionally scaled by a factor, and records the substituted equation
 * under DG7 Table 6 when logging is active. Both Calc overloads compute the value before they call
 * WriteToLog, so the logged number is the one returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG7 Table 6, Eqn 
    /// </summary>
    public class EqBasePlateYieldinga_4ForSHS : EqEquation
    {
        /// <summary>
        /// The six fixed tokens fill slots {0} to {5}, so values for this equation start at {6}. An
        /// added value must be appended to the array with its index kept in step with the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.306*{8}) = {7} * (0.306*{9}) = {5}{10}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(6), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(23),
                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG7 Table 6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.306*{7} = 0.306*{8} = {5}{9}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(6), NomenclatureBasePlate.DisplayName(23), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG7 Table 6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_c)
        {
            // The factor scales the whole expression: b_c = 200 gives 61.2, and a factor of 2
            // gives 122.4.
            double result = TimesFactor * (0.306 * b_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, result);
            }

            return result;
        }

        public static double Calc(double b_c)
        {
            double result = 0.306 * b_c;

            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, so MustApplyTimesFactor's answer for 1.0 decides which
                // layout is logged.
                WriteToLog(1.0, b_c, result);
            }

            return result;
        }
    }
}
