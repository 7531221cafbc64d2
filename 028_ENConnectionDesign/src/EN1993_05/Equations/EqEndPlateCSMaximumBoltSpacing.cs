/*
 * Computes a maximum bolt spacing as ten times the diameter d, optionally scaled by TimesFactor,
 * and logs the worked equation. Both Calc overloads compute before logging, and logging happens
 * only when IsLogginActive is true. The overload without a factor passes 1, so its log and its
 * result reflect plain 10*d.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSMaximumBoltSpacing : EqEquation
    {
        /// <summary>
        /// Both templates show the symbol form, then the substituted form, then the result
        /// formatted as a length. Only the first template includes the factor, at slot 7.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (10.0*{8}) = {7} * (10.0*{9}) = {5}{10}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_p_max),
                                         DoubleExtension.ToSmartString(TimesFactor), //7
                                         Nomenclature.DisplayName(Symbol.S_d),
                                         DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), //9
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}); //10
            else
                AddEquationToLog("{6} = 10.0*{7} = 10.0*{8} = {5}{9}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_p_max),
                                         Nomenclature.DisplayName(Symbol.S_d),
                                         DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), //8
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}); //9
        }

        public static double Calc(double TimesFactor, double d)
        {
            // Example: d 20 gives 200, and TimesFactor 0.5 scales that to 100. A negative or zero
            // d is not checked and passes straight through.
            double Result = TimesFactor * (10.0 * d);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);
            return Result;
        }

        public static double Calc(double d)
        {
            double Result = 10.0 * d;
            if (IsLogginActive()) WriteToLog(1, d, Result);
            return Result;
        }
    }
}
