/*
 * Adds b_c and d_c, optionally times a factor, and logs the substituted equation under DG7 Table 6
 * when logging is active. The symbols come from DisplayName(23) and DisplayName(40), in the same
 * order as the b_c and d_c arguments. Calc always computes first and only then passes the finished
 * value to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG7 Table 6, Eqn 
    /// </summary>
    public class EqBasePlateYieldinga_5ForRHS : EqEquation
    {
        /// <summary>
        /// The template matches the I-section sum. Only the first symbol, DisplayName(23), differs,
        /// so the slot indexes {6} to {12} keep the same meaning.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double d_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(7), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(23), NomenclatureBasePlate.DisplayName(40),
                                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"DG7 Table 6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(7), NomenclatureBasePlate.DisplayName(23), NomenclatureBasePlate.DisplayName(40),
                                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"DG7 Table 6", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double b_c, double d_c)
        {
            // The factor scales the sum: b_c = 100, d_c = 200 and a factor of 1.2 give 1.2 * 300 =
            // 360.
            double result = TimesFactor * (b_c + d_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, d_c, result);
            }

            return result;
        }
        
        public static double Calc(double b_c, double d_c)
        {
            // Example: b_c = 100 and d_c = 200 give 300. Negative or NaN inputs are not rejected.
            double result = b_c + d_c;

            if (IsLogginActive())
            {
                // Logging receives 1.0 as the factor, so MustApplyTimesFactor's answer for 1.0
                // selects the layout.
                WriteToLog(1.0, b_c, d_c, result);
            }

            return result;
        }
    }
}
