/*
 * Computes the buckling factor Phi from the imperfection factor alpha and the slenderness lambda.
 * Its lambda input is logged under the display-name key that the slenderness equation uses for its
 * result. Calc computes the value and records the substituted formula when logging is active, and
 * the overload without a factor runs the same path with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Buckling factor Phi = 0.5 (1 + alpha (lambda - 0.2) + lambda^2).
    /// </summary>
    public class EqCompressionStiffenerPhiFactor : EqEquation
    {
        /// <summary>
        /// lambda fills two name slots and two value slots because it appears twice in the formula.
        /// Squaring is written with slot {1} around the exponent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5*(1.0 + {8}*({9} - 0.2) + {9}{1}2.0{1})) = {7} * (0.5*(1.0 + {10}*({11} - 0.2) + {11}{1}2.0{1})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1006), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1005), Nomenclature.DisplayName(1004), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.1.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.5*(1.0 + {7}*({8} - 0.2) + {8}{1}2.0{1}) = 0.5*(1.0 + {9}*({10} - 0.2) + {10}{1}2.0{1}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1006), 
                        Nomenclature.DisplayName(1005), Nomenclature.DisplayName(1004), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.1.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Below lambda = 0.2 the alpha term turns negative. At lambda = 0.2, Phi is 0.5 * (1 +
        /// 0.04) = 0.52 whatever alpha is.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha, double lambda)
        {
            // For example, alpha = 0.49 and lambda = 1 give 1.196.
            double result = TimesFactor * (0.5 * (1.0 + alpha * (lambda - 0.2) + Math.Pow(lambda, 2.0)));
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha, lambda, result);
            return result;
        }

        /// <summary>
        /// There is no range check: a negative lambda still gives a positive squared term, while
        /// the alpha term becomes more negative.
        /// </summary>
        public static double Calc(double alpha, double lambda)
        {
            double result = 0.5 * (1.0 + alpha * (lambda - 0.2) + Math.Pow(lambda, 2.0));
            if (IsLogginActive()) WriteToLog(1, alpha, lambda, result);
            return result;
        }
    }
}
