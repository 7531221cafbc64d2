/*
 * Computes a minimum bolt spacing as 2.5 times the diameter d, optionally scaled by TimesFactor,
 * and logs the worked equation. The two Calc overloads share one WriteToLog and compute the result
 * before logging. The overload without a factor passes 1, so the unscaled form is what is
 * returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSMinimumBoltSpacing : EqEquation
    {
        /// <summary>
        /// Both templates show the symbol form, then the substituted form, then the result as a
        /// length. The factor appears only when MustApplyTimesFactor selects the scaled template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_p_min),
                                         DoubleExtension.ToSmartString(TimesFactor), //7
                                         Nomenclature.DisplayName(Symbol.S_d),
                                         DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), //9
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}); //10
            else
                AddEquationToLog("{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_p_min),
                                         Nomenclature.DisplayName(Symbol.S_d),
                                         DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), //8
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}); //9
        }

        public static double Calc(double TimesFactor, double d)
        {
            // Example: d 20 gives 2.5*20 = 50, and TimesFactor 2 gives 100. The factor multiplies
            // the already computed 2.5*d.
            double Result = TimesFactor * (2.5 * d);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);
            return Result;
        } //Calc

        public static double Calc(double d)
        {
            double Result = 2.5 * d;
            if (IsLogginActive()) WriteToLog(1, d, Result);
            return Result;
        }

    }
}
