namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Lateral torsional buckling factor, Phi_LT = 0.5 (1 + alpha_LT (lambda_LT - 0.2) + lambda_LT^2).
    /// </summary>
    public class EqFactorPHILTForLateralTorsionalBuckling : EqEquation
    {
        /// <summary>
        /// Each template reuses one placeholder for lambda_LT in both the difference and the square
        /// ({9} and then {11} in the scaled form). Only alpha_LT and lambda_LT need value slots.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_LT, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5*(1.0 + {8}*({9} - 0.2) + {9}{1}2.0{1})) = {7} * (0.5*(1.0 + {10}*({11} - 0.2) + {11}{1}2.0{1})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1054), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1053), Nomenclature.DisplayName(324), alpha_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.2.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.5*(1.0 + {7}*({8} - 0.2) + {8}{1}2.0{1}) = 0.5*(1.0 + {9}*({10} - 0.2) + {10}{1}2.0{1}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1054), 
                        Nomenclature.DisplayName(1053), Nomenclature.DisplayName(324), alpha_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.2.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// At lambda_LT = 0.2 the alpha term vanishes and the result is 0.5·(1 + 0.04) = 0.52,
        /// whatever alpha_LT is. TimesFactor then scales that whole value.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_LT, double lambda_LT)
        {
            // For example, alpha_LT = 0.34 and lambda_LT = 1 give 1.136.
            double result = TimesFactor * (0.5 * (1.0 + alpha_LT * (lambda_LT - 0.2) + Math.Pow(lambda_LT, 2.0)));
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha_LT, lambda_LT, result);
            return result;
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1.
        /// </summary>
        public static double Calc(double alpha_LT, double lambda_LT)
        {
            double result = 0.5 * (1.0 + alpha_LT * (lambda_LT - 0.2) + Math.Pow(lambda_LT, 2.0));
            if (IsLogginActive()) WriteToLog(1, alpha_LT, lambda_LT, result);
            return result;
        }
    }
}
