/*
 * Passes the partial factor gamma_Mu through unchanged, optionally scaled, so that it appears as a
 * named step in the calculation log. The result and the input use different display-name keys, so
 * the log shows the input renamed as the result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Partial factor for the tying resistance of a fin plate, gamma_Mu.
    /// </summary>
    public class EqDesignFinPlateGammaPartialFactorForStructuralIntegrity : EqEquation
    {
        /// <summary>
        /// The templates contain no operator. The scaled one reads result = factor * (gamma_Mu),
        /// and the plain one reads result = gamma_Mu, with the value substituted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double gamma_Mu, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1083), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(219), gamma_Mu.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "SCI P358 p.57", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} = {8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1083), 
                        Nomenclature.DisplayName(219), gamma_Mu.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "SCI P358 p.57", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// A factor other than 1 changes the returned partial factor itself, so a factor of 2 with
        /// gamma_Mu = 1.1 gives 2.2.
        /// </summary>
        public static double Calc(double TimesFactor, double gamma_Mu)
        {
            // The UK National Annex value is 1.1.
            double result = TimesFactor * (gamma_Mu);
            if (IsLogginActive()) WriteToLog(TimesFactor, gamma_Mu, result);
            return result;
        }

        /// <summary>
        /// Returns the input as it is; any value, including zero, is accepted.
        /// </summary>
        public static double Calc(double gamma_Mu)
        {
            double result = gamma_Mu;
            if (IsLogginActive()) WriteToLog(1, gamma_Mu, result);
            return result;
        }
    }
}
