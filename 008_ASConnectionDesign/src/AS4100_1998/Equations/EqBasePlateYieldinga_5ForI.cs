/*
 * Adds d_c and b_fc, optionally times a factor, and logs the substituted working under DG7 Table 6
 * when logging is active. Each Calc computes its value before logging. WriteToLog only formats
 * text, so logging never changes the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG7 Table 6, Eqn 
    /// </summary>
    public class EqBasePlateYieldinga_5ForI : EqEquation
    {
        /// <summary>
        /// Display names fill the symbol slots first, followed by the numeric values wrapped
        /// through ToSmartString with DataType.Length. The names DisplayName(40) and
        /// DisplayName(28) line up with d_c and b_fc in that order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(7), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28),
                                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"DG7 Table 6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(7), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28),
                                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"DG7 Table 6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double b_fc)
        {
            // The factor multiplies the whole sum: d_c = 310, b_fc = 165 and a factor of 1.5 give
            // 1.5 * 475 = 712.5.
            double result = TimesFactor * (d_c + b_fc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, b_fc, result);
            }

            return result;
        }

        public static double Calc(double d_c, double b_fc)
        {
            // Example: d_c = 310 and b_fc = 165 give 475. Nothing checks sign or NaN, so such
            // inputs pass straight through to the result.
            double result = d_c + b_fc;

            if (IsLogginActive())
            {
                // The factor 1.0 is passed on, and MustApplyTimesFactor decides whether the plain
                // or the factor layout is written.
                WriteToLog(1.0, d_c, b_fc, result);
            }

            return result;
        }
    }
}
