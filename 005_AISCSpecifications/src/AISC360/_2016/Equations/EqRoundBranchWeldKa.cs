/*
 * Computes Ka = x + y + 3*sqrt(x² + y²), optionally multiplied by a times factor, and logs the
 * worked equation tagged with its reference string. Calc evaluates first and calls WriteToLog only
 * while IsLogginActive is true. WriteToLog selects a scaled or unscaled template through
 * MustApplyTimesFactor.
 */
using  ConnectionDesignFramework.Design;
using  System;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBranchWeldKa : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double x, double y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each symbol ({8}, {9}) and each value ({10}, {11}) appears twice because x and y
                // occur both alone and under the root. {1} markers surround the exponents 2 and
                // 0.5, and {12} is the result.
                AddEquationToLog("{6} = {7} * ({8} + {9} + 3*({8}{1}2{1} + {9}{1}2{1}){1}0.5{1}) = {7} * ({10} + {11} + 3*({10}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Ka),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.x),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.y),
                                    x.ToSmartString(DataType.NodeForce),
                                    y.ToSmartString(DataType.NodeForce),
                                    Result.ToSmartString(DataType.NodeForce) },
                                    "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: symbols are {7} and {8} and values {9} and {10}, each used
                // twice, and the result is {11}.
                AddEquationToLog("{6} = {7} + {8} + 3*({7}{1}2{1} + {8}{1}2{1}){1}0.5{1} = {9} + {10} + 3*({9}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
                                     new string[] {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Ka),
                                     EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.x),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.y),
                                     x.ToSmartString(DataType.NodeForce),
                                    y.ToSmartString(DataType.NodeForce),
                                     Result.ToSmartString(DataType.NodeForce) },
                                    "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double x, double y)
        {
            // x*x + y*y is never negative for finite inputs, so the root cannot turn them into
            // NaN, and negative x or y are accepted. Example: x = 3 and y = 4 give 3 + 4 + 3*5 =
            // 22, and a TimesFactor of 0.5 returns 11.
            double Result = TimesFactor * (x + y + 3 * Math.Pow((x*x + y*y), 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, x, y, Result);
            }

            return Result;
        }

        public static double Calc(double x, double y)
        {
            // Unscaled form, logged with a factor of 1.0; keep it in step with the scaled
            // expression and both templates.
            double Result = x + y + 3 * Math.Pow((x * x + y * y), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1.0, x, y, Result);
            }

            return Result;
        }

    }
}
