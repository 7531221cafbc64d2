/*
 * Computes a length as 0.295 times the square root of the product of two dimensions, optionally
 * scaled by a factor. When logging is active, it records the formula, the substituted dimensions
 * and the result with a table reference string and high priority. It has the same shape as the
 * 0.25 equation beside it, with b_c as the second input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldinga_4ForRHS : EqEquation
    {
        /// <summary>
        /// Apart from the coefficient, the only difference from the sibling logger is the b_c
        /// symbol name. Indices run from the result symbol at {6}, with the factor at {7} when it
        /// is shown, and the root is printed as an exponent of 1/2 between two copies of fixed
        /// entry {1}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.295*({8}*{9}){1}1/2{1}) = {7} * (0.295*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_4),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_c), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.295*({7}*{8}){1}1/2{1} = 0.295*({9}*{10}){1}1/2{1} = {5}{11}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_4),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_c), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, 
                    "DG7 Table 6", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double d_c, double b_c)
        {
            // Example: d_c = 250 and b_c = 150 give 37500, whose square root is about 193.65,
            // times 0.295 ≈ 57.13. A negative product gives NaN, which flows on into the result.
            double a_4 = TimesFactor * (0.295 * Math.Sqrt(d_c * b_c));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, b_c, a_4);
            }
            
            return a_4;
        }

        /// <summary>
        /// Unscaled form; it logs with factor 1 so the log matches the returned value.
        /// </summary>
        public static double Calc(double d_c, double b_c)
        {
            double a_4 = 0.295 * Math.Sqrt(d_c * b_c);
            if (IsLogginActive())
            {
                WriteToLog(1, d_c, b_c, a_4);
            }

            return a_4;
        }

    }
}
