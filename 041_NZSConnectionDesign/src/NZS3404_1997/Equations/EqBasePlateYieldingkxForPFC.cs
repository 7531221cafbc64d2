/*
 * Computes k_x for C and PFC sections as 1.5*sqrt(d_i*b_i/(d_c*b_fc)), optionally multiplied by a
 * factor, and writes the substituted equation to the calculation log. Each Calc overload evaluates
 * the expression first and then calls WriteToLog only when IsLogginActive returns true. WriteToLog
 * fills a positional argument array whose indexes must line up with the placeholders in its format
 * string. Unlike lambda, k_x has no upper cap here.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This Class is used to calculate k_x using Eq 28.<br></br>
    ///Restricted to 2x the flange width because of ASI DG7 pg 47 Case 1.<br></br>
    /// C- and PFC-sections:<br></br> 
    ///     k_x = 1.5 * Sqrt(d_i * Bi/(d_c * b_fc))<br></br>
    /// </summary>
    public class EqBasePlateYieldingkxForPFC : EqEquation
    {
        /// <summary>
        /// This method writes the calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor to consider.</param>
        /// <param name="d_i">The bearing length <c>d_i</c>.</param>
        /// <param name="b_i">The bearing width <c>b_i</c>.</param>
        /// <param name="d_c">The outer plate dimension <c>d_c</c>.</param>
        /// <param name="b_fc">The representative width <c>b_fc</c>.</param>
        /// <param name="Result">The result of the calculation.</param>
        static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_c, double b_fc, double Result)
        {
            string[] Args;

            // With the factor shown, index 6 is the k_x name and 7 is the factor. Indexes 8 to 11
            // are the display names for d_i, b_i, d_c and b_fc, 12 to 15 are their formatted
            // values, and 16 is the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The d_c value is labelled with the Bxc nomenclature entry and b_fc with bfc. The
                // four dimensions use DataType.BasePlate formatting, while the factor and result
                // do not.
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      TimesFactor.ToSmartString(),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bxc),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.bfc),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      d_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_fc.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = {7} * (1.5*({8}*{9}/({10}*{11})){1}1/2{1})" +
                               " = {7} * (1.5*({12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
            else
            {
                // Without the factor everything shifts down one place: the names are at 7 to 10,
                // the values at 11 to 14, and the result at 15.
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bxc),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.bfc),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      d_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_fc.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = 1.5*({7}*{8}/({9}*{10})){1}1/2{1}" +
                               " = 1.5*({11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double b_i, double d_c, double b_fc)
        {
            double result;
            // For example, d_i = 200, b_i = 150, d_c = 300 and b_fc = 100 give 30000/30000 = 1, so
            // k_x = 1.5 times the factor. A zero d_c or b_fc gives a division by zero, which
            // yields Infinity, or NaN when the numerator is also zero. A negative ratio makes
            // Math.Sqrt return NaN. None of these cases throws.
            result = TimesFactor * (1.5 * Math.Sqrt((d_i * b_i) / (d_c * b_fc))); 

            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, b_i, d_c, b_fc, result);

            return result;
        }

        public static double Calc(double d_i, double b_i, double d_c, double b_fc)
        {
            double result;
            // This is the unscaled form. With the numbers above it returns 1.5, and it logs with a
            // factor of 1.
            result = 1.5 * (Math.Sqrt((d_i * b_i) / (d_c * b_fc)));

            if (IsLogginActive()) WriteToLog(1, d_i, b_i, d_c, b_fc, result);

            return result;
        }

    }
}
