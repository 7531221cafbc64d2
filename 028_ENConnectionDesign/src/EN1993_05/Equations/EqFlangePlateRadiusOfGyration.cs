/*
 * Computes t_fp divided by the square root of 12, which is the radius of gyration of a rectangle
 * of depth t_fp. The value is optionally scaled by a factor, and the equation is logged only when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangePlateRadiusOfGyration : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_fp, double Result)
        {
            // Overloads without a factor pass 1.0, and MustApplyTimesFactor decides whether the
            // factor is printed. In both templates the exponent 0.5 is written between two copies
            // of marker {1}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/(12.0){1}0.5{1}) = {7} * ({9}/(12.0){1}0.5{1}) = {5}{10}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(246),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(456),
                t_fp.ToSmartString(DataType.Length),
                Result.ToSmartString(DataType.Length)
                }, @"SCI P398 p.57", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}/(12.0){1}0.5{1} = {8}/(12.0){1}0.5{1} = {5}{9}{5}", new string[]
            {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            Nomenclature.DisplayName(246),
            Nomenclature.DisplayName(456),
            t_fp.ToSmartString(DataType.Length),
            Result.ToSmartString(DataType.Length)
            }, @"SCI P398 p.57", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double t_fp)
        {
            // Math.Pow(12.0, 0.5) is the square root of 12, about 3.464. Example: t_fp = 20 gives
            // 20 / 3.464 ≈ 5.77, and the factor then multiplies that quotient.
            double result = TimesFactor * (t_fp / Math.Pow(12.0, 0.5));
            
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_fp, result);
            return result;
        }
        public static double Calc(double t_fp)
        {
            double result = t_fp / Math.Pow(12.0, 0.5);
            
            if (IsLogginActive())
                WriteToLog(1.0, t_fp, result);
            return result;
        }
    }
}
