/*
 * Computes k_x for SHS sections as 1.65*sqrt(d_i*b_i/b_c), optionally multiplied by a factor, and
 * logs the equation with names and substituted values. Unlike the I, PFC and RHS forms, only three
 * dimensions are used, and the product d_i*b_i is divided by b_c alone. Each Calc overload
 * computes first and calls WriteToLog only when IsLogginActive returns true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This Class is used to calculate k_x using Eq 46.<br></br>
    ///Restricted to the area of the SHS except the corners because of ASI DG7 pg 49.<br></br>
    ///SHS-sections:<br></br> 
    ///     k_x = 1.65 * Sqrt(d_i * Bi/ b_c)<br></br>
    /// </summary>
    public class EqBasePlateYieldingkxForSHS : EqEquation
    {
        /// <summary>
        /// This method writes the calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor to consider.</param>
        /// <param name="d_i">The bearing length <c>d_i</c>.</param>
        /// <param name="b_i">The bearing width <c>b_i</c>.</param>
        /// <param name="b_c">The width to be considered <c>b_c</c>.</param>
        /// <param name="Result">The result of the calculation.</param>
        static void WriteToLog(double TimesFactor, double d_i, double b_i, double b_c, double Result)
        {
            string[] Args;

            // With the factor shown, index 6 is the k_x name and 7 is the factor. Indexes 8 to 10
            // are the names for d_i, b_i and b_c, 11 to 13 are their values, and 14 is the result.
            // Because there is one fewer dimension, these indexes differ from the other k_x forms.
            if (MustApplyTimesFactor(TimesFactor))
            {
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      TimesFactor.ToSmartString(),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = {7} * (1.65*({8}*{9}/{10}){1}1/2{1})" +
                               " = {7} * (1.65*({11}*{12}/{13}){1}1/2{1}) = {5}{14}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, the names are at 7 to 9, the values at 10 to 12, and the
                // result at 13.
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = 1.65*({7}*{8}/{9}){1}1/2{1}" +
                               " = 1.65*({10}*{11}/{12}){1}1/2{1} = {5}{13}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double b_i, double b_c)
        {
            double result;
            // Since the ratio divides by one length rather than a product of two, its size scales
            // with the dimensions. For example, d_i = 100, b_i = 100 and b_c = 100 give 10000/100
            // = 100, sqrt is 10, and k_x = 16.5 times the factor. A zero b_c gives Infinity or
            // NaN, and a negative ratio gives NaN.
            result = TimesFactor * (1.65 * Math.Sqrt((d_i * b_i) / b_c)); 

            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, b_i, b_c, result);

            return result;
        }

        public static double Calc(double d_i, double b_i, double b_c)
        {
            double result;
            // This is the unscaled form. The same inputs return 16.5.
            result = 1.65 * (Math.Sqrt((d_i * b_i) / b_c));

            // The value 1 stands in for the factor so that the logging routine can be reused for
            // the unscaled overload.
            if (IsLogginActive()) WriteToLog(1, d_i, b_i, b_c, result);

            return result;
        }

    }
}
