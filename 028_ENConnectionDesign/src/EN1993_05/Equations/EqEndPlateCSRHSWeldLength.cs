/*
 * Computes a rectangular hollow section weld length as twice the height h, optionally scaled by
 * TimesFactor, and logs the equation. Both Calc overloads compute first and log only when
 * IsLogginActive is true. The overload without a factor passes 1 so that its logged value equals
 * 2*h.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSRHSWeldLength : EqEquation
    {
        /// <summary>
        /// Both templates show the symbol form, then the substituted form, then the result
        /// formatted as a length. Only the scaled template includes the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_l_PFIL),
                                         DoubleExtension.ToSmartString(TimesFactor), //7
                                         Nomenclature.DisplayName(Symbol.S_h),
                                         DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"), //9
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //10
            else
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                        Nomenclature.DisplayName(Symbol.S_l_PFIL), //6
                                        Nomenclature.DisplayName(Symbol.S_h),
                                        DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"), //8
                                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //9
        }

        public static double Calc(double TimesFactor, double h)
        {
            // Example: h 150 gives 300, and TimesFactor 1.5 gives 450. No check is made on the
            // sign of h.
            double Result = TimesFactor * (2.0 * h);
            if (IsLogginActive()) WriteToLog(TimesFactor, h, Result);
            return Result;
        }

        public static double Calc(double h)
        {
            double Result = 2.0 * h;
            if (IsLogginActive()) WriteToLog(1, h, Result);
            return Result;
        }
    }
}
