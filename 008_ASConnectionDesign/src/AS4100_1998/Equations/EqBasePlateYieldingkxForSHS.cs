/*
 * Computes 1.65 times the square root of d_i times b_i, divided by b_c, optionally scaled, and
 * logs the working under DG7 Table 7 when logging is active. Its layout follows the CHS form, with
 * b_c and DisplayName(23) in place of d_0. Each Calc computes before calling WriteToLog, and the
 * result is logged without DataType.Length, unlike the three lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///Mott 82 - Table 12.7
    /// </summary>
    public class EqBasePlateYieldingkxForSHS : EqEquation
    {
        /// <summary>
        /// The exponent in the text is written as {1}1/2{1} around d_i*b_i, and b_c appears after
        /// the closing bracket. This keeps the logged working matching the division outside the
        /// root in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.65*({8}*{9}){1}1/2{1}/{10}) = {7} * (1.65*({11}*{12}){1}1/2{1}/{13}) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(23),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.65*({7}*{8}){1}1/2{1}/{9} = 1.65*({10}*{11}){1}1/2{1}/{12} = {5}{13}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(23),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// The factor multiplies the whole expression, so d_i = b_i = 400, b_c = 100 and a factor
        /// of 0.5 give 0.5 * 6.6 = 3.3.
        /// </summary>
        public static double Calc(double TimesFactor, double d_i, double b_i, double b_c)
        {
            // b_c divides outside the root, which is the RHS form's sqrt(d_c * b_c) for a square
            // section. Example: d_i = b_i = 400 and b_c = 100 give 1.65*400/100 = 6.6.
            // A b_c of 0 gives Infinity or NaN, and a negative quotient gives NaN, without
            // throwing.
            double result = TimesFactor * (1.65 * Math.Sqrt(d_i * b_i) / b_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, b_i, b_c, result);
            }

            return result;
        }
        
        public static double Calc(double d_i, double b_i, double b_c)
        {
            // Same expression with the factor left out. The three-argument order d_i, b_i, b_c
            // matches the overload above without its first argument.
            double result = 1.65 * Math.Sqrt(d_i * b_i) / b_c;

            if (IsLogginActive())
            {
                // 1.0 is passed on, so MustApplyTimesFactor's result for 1.0 decides whether the
                // factor is shown in the log.
                WriteToLog(1.0, d_i, b_i, b_c, result);
            }

            return result;
        }
    }
}
