/*
 * Computes a length as 0.33 times the square root of twice the product of two dimensions,
 * optionally multiplied by a factor, and logs the working when logging is active. The 2.0 sits
 * inside the root, so doubling the product raises the result by a factor of about 1.414, not 2.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldinga_4ForPFC : EqEquation
    {
        /// <summary>
        /// Both templates spell out 2.0 and 0.33 as text, and the root is shown as an exponent of
        /// 1/2 between two copies of fixed entry {1}. If the constants in Calc change, these
        /// strings must be updated too, or the log will show a different formula from the one
        /// evaluated.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.33*(2.0*{8}*{9}){1}1/2{1}) = {7} * (0.33*(2.0*{10}*{11}){1}1/2{1}) = {5}{12}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_4),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_fc), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(b_fc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.33*(2.0*{7}*{8}){1}1/2{1} = 0.33*(2.0*{9}*{10}){1}1/2{1} = {5}{11}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_4),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_fc), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(b_fc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, 
                    "DG7 Table 6", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double d_c, double b_fc)
        {
            // Example: d_c = 200 and b_fc = 75 give 2 * 200 * 75 = 30000, whose square root is
            // about 173.21, times 0.33 ≈ 57.16. A negative product yields NaN from Math.Sqrt,
            // which is returned as the result.
            double a_4 = TimesFactor * (0.33 * Math.Sqrt(2.0 * d_c * b_fc));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, b_fc, a_4);
            }
            
            return a_4;
        }

        /// <summary>
        /// Unscaled form; it logs with factor 1.
        /// </summary>
        public static double Calc(double d_c, double b_fc)
        {
            double a_4 = 0.33 * Math.Sqrt(2.0 * d_c * b_fc);
            if (IsLogginActive())
            {
                WriteToLog(1, d_c, b_fc, a_4);
            }

            return a_4;
        }

    }
}
