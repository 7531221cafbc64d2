/*
 * Computes the factor 1 - d_0/p from d_0 and p, optionally scaled by TimesFactor, and logs the
 * equation with symbol names and then the substituted values. Each Calc overload computes first
 * and logs only when IsLogginActive is true. The overload without a factor passes 1, so its result
 * is the bare ratio expression.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSDeltaFactor : EqEquation
    {
        /// <summary>
        /// d_0 and p are formatted as lengths, but the result is formatted with no data type
        /// because the ratio of two lengths has no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (1.0 - {8}/{9}) = {7} * (1.0 - {10}/{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_delta),
                        DoubleExtension.ToSmartString(TimesFactor), //7
                        Nomenclature.DisplayName(Symbol.S_d0),
                        Nomenclature.DisplayName(Symbol.S_p),
                        DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), //10
                        DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result)}); //12
            else
                AddEquationToLog("{6} = 1.0 - {7}/{8} = 1.0 - {9}/{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_delta), //6
                        Nomenclature.DisplayName(Symbol.S_d0),
                        Nomenclature.DisplayName(Symbol.S_p),
                        DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), //9
                        DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result)}); //11
        }

        public static double Calc(double TimesFactor, double d_0, double p)
        {
            // Example: d_0 22 and p 88 give 1 - 0.25 = 0.75. A d_0 larger than p gives a negative
            // value. Nothing checks p, and a zero p gives a non-finite double rather than an
            // exception.
            double Result = TimesFactor * (1 - d_0 / p);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_0, p, Result);
            return Result;
        }

        public static double Calc(double d_0, double p)
        {
            double Result = 1 - d_0 / p;
            if (IsLogginActive()) WriteToLog(1, d_0, p, Result);
            return Result;
        }
    }
}
