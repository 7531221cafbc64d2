/*
 * Computes the product k_f * A_n * f_y, optionally scaled by a multiplier, and logs the symbolic
 * equation, the substituted values and the result when logging is active. Area, pressure and force
 * values are formatted with their unit types, while k_f is written as a plain number. The two Calc
 * overloads differ only in whether a caller-supplied factor multiplies the product, and both call
 * the private WriteToLog after computing.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// provides equation code for NZS 3404-1997
    /// </summary>
    public class EqSpliceMemberCapacityPhiNs : EqEquation
    {
        /// <summary>
        /// The format strings and value arrays must stay aligned: {6} is the result symbol, then
        /// the factor (first branch only), then three symbol names, then three values, and finally
        /// the result wrapped by {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_f, double A_n, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_PhiNs.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureFlangePlateSplices.Splice_kf.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_An.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_fy.DisplayName(),
                        k_f.ToSmartString(),
                        A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),    // Area
                        f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),    // Pressure
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_PhiNs.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_kf.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_An.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_fy.DisplayName(),
                        k_f.ToSmartString(),
                        A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),    // Area
                        f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),    // Pressure
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: factor 0.9, k_f 0.8, A_n 2000 and f_y 300 give 0.9 * 480000 = 432000, in
        /// whatever units the inputs use. No input is range-checked, so a zero in any term gives
        /// zero.
        /// </summary>
        public static double Calc(double TimesFactor, double k_f, double A_n, double f_y)
        {
            var result = TimesFactor * (k_f * A_n * f_y);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_f, A_n, f_y, result);
            return result;
        }
        /// <summary>
        /// Uses 1 as the logged factor; k_f 0.8, A_n 2000 and f_y 300 return 480000.
        /// </summary>
        public static double Calc(double k_f, double A_n, double f_y)
        {
            var result = (k_f * A_n * f_y);
            if (IsLogginActive()) WriteToLog(1, k_f, A_n, f_y, result);
            return result;
        }
    }

}
