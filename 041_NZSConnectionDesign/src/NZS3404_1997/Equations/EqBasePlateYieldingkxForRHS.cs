/*
 * Computes k_x for RHS sections as 1.7*sqrt(d_i*b_i/(d_c*b_c)), optionally multiplied by a factor,
 * and logs the equation with names and substituted values. Each Calc overload computes first and
 * calls WriteToLog only when IsLogginActive returns true. WriteToLog picks one of two argument
 * layouts depending on whether the factor is to be shown, and each layout has its own matching
 * format string.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This Class is used to calculate k_x using Eq 48.<br></br>
    /// Restricted to the area of the RHS except the corners because of ASI DG7 pg 49.<br></br>
    /// RHS-sections:<br></br> 
    ///     k_x = 1.7 * Sqrt(d_i * Bi / (d_c * b_c))<br></br>
    /// </summary>
    public class EqBasePlateYieldingkxForRHS : EqEquation
    {
        /// <summary>
        /// This method writes the calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor to consider.</param>
        /// <param name="d_i">The bearing length <c>d_i</c>.</param>
        /// <param name="b_i">The bearing width <c>b_i</c>.</param>
        /// <param name="d_c">The outer plate dimension <c>d_c</c>.</param>
        /// <param name="b_c">The width to be considered <c>b_c</c>.</param>
        /// <param name="Result">The result of the calculation.</param>
        static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_c, double b_c, double Result)
        {
            string[] Args;

            if (MustApplyTimesFactor(TimesFactor))
            {
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      TimesFactor.ToSmartString(),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bxc),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      d_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = {7} * (1.7*({8}*{9}/({10}*{11})){1}1/2{1})" +
                               " = {7} * (1.7*({12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, the names move to 7 to 10, the values to 11 to 14, and the
                // result to 15.
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bxc),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      d_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = 1.7*({7}*{8}/({9}*{10})){1}1/2{1}" +
                               " = 1.7*({11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double b_i, double d_c, double b_c)
        {
            double result;
            // The coefficient 1.7 is applied inside the factor, and the result is never capped.
            // For example, d_i = 100, b_i = 100, d_c = 200 and b_c = 200 give 10000/40000 = 0.25,
            // so sqrt is 0.5 and k_x = 0.85 before the factor. A zero d_c or b_c gives Infinity or
            // NaN rather than an exception, and a negative ratio gives NaN.
            result = TimesFactor * (1.7 * Math.Sqrt((d_i * b_i) / (d_c * b_c))); 

            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, b_i, d_c, b_c, result);

            return result;
        }

        public static double Calc(double d_i, double b_i, double d_c, double b_c)
        {
            double result;
            // This matches the scaled form at a factor of 1. The same inputs return 0.85.
            result = 1.7 * (Math.Sqrt((d_i * b_i) / (d_c * b_c)));

            // The value 1 is passed as the factor so that both overloads share a single logging
            // routine.
            if (IsLogginActive()) WriteToLog(1, d_i, b_i, d_c, b_c, result);

            return result;
        }

    }
}
