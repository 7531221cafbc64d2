/*
 * Computes a yield-line distance as half the square root of the product of a plate width and a
 * gauge, optionally scaled, and records the equation in the log. Calc computes with Math.Sqrt,
 * then calls WriteToLog if IsLogginActive is true. The overload without a factor passes 1.
 * WriteToLog writes the root as the exponent 1/2 placed between {1} tokens and uses
 * MustApplyTimesFactor to decide whether the factor appears.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqDistForYieldingLine_s : EqEquation
    {
        /// <summary>
        /// Both templates wrap the exponent with slot 1, so array element 1 is used here as well as
        /// the value slots.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    @"{6} = {7} * (1/2*({8}*{9}){1}1/2{1}) = {7} * (1/2*({10}*{11}){1}1/2{1}) = {5}{12}" +
                    @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), // 6
                        DoubleExtension.ToSmartString(
                            TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p), // 8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.g), // 9
                        DoubleExtension.ToSmartString(b_p, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(g, DataType.LengthInch, "{2}[", "]{2}"), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "MCSA Table 6.2", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = 1/2*({7}*{8}){1}1/2{1} = 1/2*({9}*{10}){1}1/2{1} = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), // 6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p), // 7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.g), // 8
                        DoubleExtension.ToSmartString(b_p, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(g, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "MCSA Table 6.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double b_p, double g)
        {
            // Example: b_p = 10 and g = 5.5 give sqrt(55) ≈ 7.416, halved to ≈ 3.708. If b_p*g is
            // negative, Math.Sqrt returns NaN, which is returned and logged without any error.
            var returnValue = TimesFactor * (0.5 * Math.Sqrt(b_p * g));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, g, returnValue);

            return returnValue;
        }

        public static double Calc(double b_p, double g)
        {
            // Unscaled form; if either input is zero, the result is zero.
            var returnValue = 0.5 * Math.Sqrt(b_p * g);

            if (IsLogginActive())
                WriteToLog(1, b_p, g, returnValue);

            return returnValue;
        }
    }
}
