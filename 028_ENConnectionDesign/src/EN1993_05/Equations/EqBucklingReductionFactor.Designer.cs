using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

using General.Core;

using MathExtensions;

using CoreEntities = General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBucklingReductionFactor : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double PHI_b, Double lambda)
        {
            Double Result = TimesFactor * MathEx.Min(new Double[] { 1 / (PHI_b + Math.Pow((Math.Pow(PHI_b, 2) - Math.Pow(lambda, 2)), 0.5)), 1 });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PHI_b, lambda, Result);
            }

            return Result;
        }

        public static Double Calc(Double PHI_b, Double lambda)
        {
            Double Result = MathEx.Min(new Double[] { 1 / (PHI_b + Math.Pow((Math.Pow(PHI_b, 2) - Math.Pow(lambda, 2)), 0.5)), 1 });

            if (IsLogginActive())
            {
                WriteToLog(1, PHI_b, lambda, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double PHI_b, Double lambda, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min(1.0/({8} + ({8}{1}2{1} - {9}{1}2{1}){1}0.5{1}), 1.0)) = {7} * (Min(1.0/({10} + ({10}{1}2{1} - {11}{1}2{1}){1}0.5{1}), 1.0)) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("XB"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("PhiB"), Nomenclature.DisplayName("LambdaB"), DoubleExtension.ToSmartString(PHI_b), DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(Result) },
                    "pt. 1-1 Eq. 6.49", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min(1.0/({7} + ({7}{1}2{1} - {8}{1}2{1}){1}0.5{1}), 1.0) = Min(1.0/({9} + ({9}{1}2{1} - {10}{1}2{1}){1}0.5{1}), 1.0) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("XB"), Nomenclature.DisplayName("PhiB"), Nomenclature.DisplayName("LambdaB"), DoubleExtension.ToSmartString(PHI_b), DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(Result) },
                    "pt. 1-1 Eq. 6.49", EQuationPriority.High);
            }
        }

        #endregion
    }
}
