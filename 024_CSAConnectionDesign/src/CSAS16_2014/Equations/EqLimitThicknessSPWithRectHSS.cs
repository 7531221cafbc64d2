/*
 * Computes (b_HSS/1.4)·√(F_y/E), a value reported in length units, from a width b_HSS and the
 * stress ratio F_y/E, with an optional multiplier. The Calc overloads do the arithmetic and call
 * WriteToLog only while EqEquation.IsLogginActive is true. The three-argument overload supplies
 * 1.0 as the factor. WriteToLog selects the factored or the plain template through
 * EqEquation.MustApplyTimesFactor, and both templates print the square root as an exponent of 0.5
 * to mirror Math.Pow.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqLimitThicknessSPWithRectHSS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_HSS, double F_y, double E, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {1}0.5{1} wraps the exponent in the log text. The exponent applies only to the
                // (F_y/E) group, just as Math.Pow is applied only to that ratio in Calc.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}/1.40)*({9}/{10}){1}0.5{1}) = {7} * (({11}/1.40)*({12}/{13}){1}0.5{1}) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclaturePlates.DisplayName(11),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclaturePlates.DisplayName(8),
                    NomenclaturePlates.DisplayName(5),
                    NomenclaturePlates.DisplayName(10),
                    b_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "AISC p. 10-158", EQuationPriority.High);
                return;
            }
            // The plain template has no factor slot, so the names occupy {7} to {9}, the values
            // {10} to {12} and the result {13}.
            EqEquation.AddEquationToLog("{6} = ({7}/1.40)*({8}/{9}){1}0.5{1} = ({10}/1.40)*({11}/{12}){1}0.5{1} = {5}{13}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclaturePlates.DisplayName(11),
                NomenclaturePlates.DisplayName(8),
                NomenclaturePlates.DisplayName(5),
                NomenclaturePlates.DisplayName(10),
                b_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
            }, "AISC p. 10-158", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_HSS, double F_y, double E)
        {
            // Example: b_HSS 200, F_y 350 and E 200000 give 200/1.4 = 142.86 and √0.00175 ≈
            // 0.0418, so the result is ≈ 5.98. A negative F_y/E ratio makes Math.Pow with exponent
            // 0.5 return NaN, which is passed back without an exception.
            double result = TimesFactor * (b_HSS / 1.4 * Math.Pow(F_y / E, 0.5));
            if (EqEquation.IsLogginActive())
            {
                EqLimitThicknessSPWithRectHSS.WriteToLog(TimesFactor, b_HSS, F_y, E, result);
            }
            return result;
        }
        public static double Calc(double b_HSS, double F_y, double E)
        {
            // The formula is duplicated from the factored overload; both copies and both log
            // templates must change together.
            double result = b_HSS / 1.4 * Math.Pow(F_y / E, 0.5);
            if (EqEquation.IsLogginActive())
            {
                EqLimitThicknessSPWithRectHSS.WriteToLog(1.0, b_HSS, F_y, E, result);
            }
            return result;
        }
    }
}
