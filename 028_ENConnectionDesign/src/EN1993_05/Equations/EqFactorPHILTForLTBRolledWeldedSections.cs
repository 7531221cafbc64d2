/*
 * Evaluates the lateral torsional buckling factor Phi_LT = 0.5(1 + alpha_LT(lambda_LT −
 * lambda_LT,0) + beta·lambda_LT²) for rolled or equivalent welded sections, with an optional outer
 * TimesFactor, and logs it under pt.1-1 Cl. 6.3.2.3. Here lambda_LT,0 and beta are caller inputs,
 * whereas EqFactorPHILTForLateralTorsionalBuckling fixes the first at 0.2 and gives the square an
 * implicit coefficient of 1. Calc computes first, and WriteToLog only formats the finished value.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Lateral torsional buckling factor of rolled or equivalent welded sections, Phi_LT = 0.5 (1 + alpha_LT (lambda_LT - lambda_LT,0) + beta lambda_LT^2).
    /// </summary>
    public class EqFactorPHILTForLTBRolledWeldedSections : EqEquation
    {
        /// <summary>
        /// lambda_LT appears twice in each template, once in the difference and once squared ({9}
        /// and {13} in the scaled form). A single value therefore feeds both terms of the displayed
        /// expression.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_LT0, double beta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5*(1.0 + {8}*({9} - {10}) + {11}*{9}{1}2.0{1})) = {7} * (0.5*(1.0 + {12}*({13} - {14}) + {15}*{13}{1}2.0{1})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1054), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1053), Nomenclature.DisplayName(324), Nomenclature.DisplayName(1055), Nomenclature.DisplayName(1056), alpha_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda_LT0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.2.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.5*(1.0 + {7}*({8} - {9}) + {10}*{8}{1}2.0{1}) = 0.5*(1.0 + {11}*({12} - {13}) + {14}*{12}{1}2.0{1}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1054), 
                        Nomenclature.DisplayName(1053), Nomenclature.DisplayName(324), Nomenclature.DisplayName(1055), Nomenclature.DisplayName(1056), alpha_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda_LT.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda_LT0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.2.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// When lambda_LT is below lambda_LT,0 the alpha term turns negative and lowers Phi_LT.
        /// Example: alpha_LT = 0.49, lambda_LT = 0.8, lambda_LT,0 = 0.4 and beta = 0.75 give 0.5·(1
        /// + 0.196 + 0.48) = 0.838.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_LT0, double beta)
        {
            // For example, alpha_LT = 0.34, lambda_LT = 1, lambda_LT,0 = 0.4 and beta = 0.75 give 1.077.
            double result = TimesFactor * (0.5 * (1.0 + alpha_LT * (lambda_LT - lambda_LT0) + beta * Math.Pow(lambda_LT, 2.0)));
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha_LT, lambda_LT, lambda_LT0, beta, result);
            return result;
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1. With lambda_LT = lambda_LT,0 = 0.4 and beta =
        /// 0.75, the alpha term drops out and the result is 0.5·(1 + 0.12) = 0.56.
        /// </summary>
        public static double Calc(double alpha_LT, double lambda_LT, double lambda_LT0, double beta)
        {
            double result = 0.5 * (1.0 + alpha_LT * (lambda_LT - lambda_LT0) + beta * Math.Pow(lambda_LT, 2.0));
            if (IsLogginActive()) WriteToLog(1, alpha_LT, lambda_LT, lambda_LT0, beta, result);
            return result;
        }
    }
}
