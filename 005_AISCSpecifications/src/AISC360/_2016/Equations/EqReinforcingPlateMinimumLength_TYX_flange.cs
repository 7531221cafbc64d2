/*
 * Computes a flange-case reinforcing-plate minimum length as H_b/SinDeg(theta) + sqrt(B_pr*(B_pr -
 * B_b)), optionally multiplied by a times factor, and writes the worked equation to the
 * calculation log. Both Calc overloads evaluate first and call WriteToLog only while
 * IsLogginActive is true. WriteToLog chooses the scaled or unscaled template through
 * MustApplyTimesFactor. The expression is repeated in each overload and in both templates, so they
 * must be edited together.
 */
using  ConnectionDesignFramework.Design;
using  System;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqReinforcingPlateMinimumLength_TYX_flange : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double H_b, double theta, double B_pr, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {10} (the B_pr symbol) and {14} (its value) each appear twice because B_pr
                // occurs twice in the product. The root is written as the power 0.5 between {1}
                // markers to mirror the Math.Pow call, and {16} is the result.
                AddEquationToLog("{6} = {7} * ({8}/SinDeg({9}) + ({10}*({10} - {11})){1}0.5{1}) = {7} * ({12}/SinDeg({13}) + ({14}*({14} - {15})){1}0.5{1}) = {5}{16}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ReinforcingPlateMinimumLength_K),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_pr),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
                                    H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta.ToSmartString(DataType.NodeForce),
                                    B_pr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[15]", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: symbols are {7} to {10}, values {11} to {14} with {13}
                // repeated, and the result is {15}.
                AddEquationToLog("{6} = {7}/SinDeg({8}) + ({9}*({9} - {10})){1}0.5{1} = {11}/SinDeg({12}) + ({13}*({13} - {14})){1}0.5{1} = {5}{15}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ReinforcingPlateMinimumLength_K),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_pr),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
                                    H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta.ToSmartString(DataType.NodeForce),
                                    B_pr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[15]", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double H_b, double theta, double B_pr, double B_b)
        {
            // Math.Pow with 0.5 is a square root, so B_pr < B_b makes the product negative and
            // Result NaN, while B_pr == B_b drops the term to zero. Example: H_b = 8,
            // SinDeg(theta) = 0.5, B_pr = 9 and B_b = 5 give 16 + sqrt(36) = 22, and a TimesFactor
            // of 1.5 returns 33.
            double Result = TimesFactor * (H_b / MathEx.SinDeg(theta) + Math.Pow(B_pr * (B_pr - B_b), 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b, theta, B_pr, B_b, Result);
            }

            return Result;
        }

        public static double Calc(double H_b, double theta, double B_pr, double B_b)
        {
            // Unscaled form, logged with a factor of 1.0; keep this expression in step with the
            // scaled one.
            double Result = H_b / MathEx.SinDeg(theta) + Math.Pow(B_pr * (B_pr - B_b), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1.0, H_b, theta, B_pr, B_b, Result);
            }

            return Result;
        }

    }
}
