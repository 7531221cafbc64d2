using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// rho = (lambda_p - 0.2)/lambda_p^2 above 0.72. Example: lambda_p = 1 gives 0.8.
    /// </summary>
    public class EqReductionFactorPlateBuckling2 : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double lambda_p, double Result)
        {
            // lambda_p ({8}, value {9}) is referenced twice because it appears in both the
            // numerator and the squared denominator.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 0.2)/{8}{1}2{1}) = {7} * (({9} - 0.2)/{9}{1}2{1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("lambda_p"), lambda_p.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} - 0.2)/{7}{1}2{1} = ({8} - 0.2)/{8}{1}2{1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), Nomenclature.DisplayName("lambda_p"), lambda_p.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double lambda_p)
        {
            // Example: lambda_p 0.8 gives 0.6/0.64 = 0.9375. At 0.72 the expression gives about
            // 1.003. A lambda_p of 0 divides by zero and gives negative infinity.
            double Result = TimesFactor * ((lambda_p - 0.2) / Math.Pow(lambda_p, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, lambda_p, Result);
            return Result;
        }

        public static double Calc(double lambda_p)
        {
            // The unscaled result is logged with factor 1.0.
            double Result = (lambda_p - 0.2) / Math.Pow(lambda_p, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, lambda_p, Result);
            return Result;
        }
    }
}
