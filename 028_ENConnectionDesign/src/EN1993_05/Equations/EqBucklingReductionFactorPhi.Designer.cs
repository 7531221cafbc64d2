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
    public class EqBucklingReductionFactorPhi : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double alpha_buck, Double lambda)
        {
            Double Result = TimesFactor * (0.5 * (1 + alpha_buck * (lambda - 0.2) + Math.Pow(lambda, 2)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_buck, lambda, Result);
            }

            return Result;
        }

        public static Double Calc(Double alpha_buck, Double lambda)
        {
            Double Result = 0.5 * (1 + alpha_buck * (lambda - 0.2) + Math.Pow(lambda, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, alpha_buck, lambda, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double alpha_buck, Double lambda, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*(1 + {8}*({9} - 0.2) + {9}{1}2{1})) = {7} * (0.5*(1 + {10}*({11} - 0.2) + {11}{1}2{1})) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("PhiB"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("LambdaB"), DoubleExtension.ToSmartString(alpha_buck), DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(Result) },
                    "pt. 1-1 Cl. 6.3.1.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*(1 + {7}*({8} - 0.2) + {8}{1}2{1}) = 0.5*(1 + {9}*({10} - 0.2) + {10}{1}2{1}) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("PhiB"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("LambdaB"), DoubleExtension.ToSmartString(alpha_buck), DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(Result) },
                    "pt. 1-1 Cl. 6.3.1.2", EQuationPriority.High);
            }
        }

        #endregion
    }
}
