/*
 * Combines the eccentricity factors for the two axes into one by multiplication, optionally scaled
 * by a multiplier, and records the substituted equation when logging is active. Both overloads
 * compute before logging. The unscaled one passes 1 to WriteToLog so the logged factor matches its
 * result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Eccentricity factor for eccentricity about both axes, psi_ec,N = psi_ec,N,x * psi_ec,N,y.
    /// </summary>
    public class EqFastenerTensionGroupLoadEccentricityFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double psi_ecNx, double psi_ecNy, double Result)
        {
            // MustApplyTimesFactor decides between the template that shows the multiplier and the
            // shorter one. After the six fixed slots, both take the symbol, the two factor names,
            // the two values and the result, in that order.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(180), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(181), NomenclatureFasteners.DisplayName(182), psi_ecNx.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecNy.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Cl. 7.2.1.4(7)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(180), 
                        NomenclatureFasteners.DisplayName(181), NomenclatureFasteners.DisplayName(182), psi_ecNx.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), psi_ecNy.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Cl. 7.2.1.4(7)", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double psi_ecNx, double psi_ecNy)
        {
            // For example, 0.8 and 0.9 give 0.72.
            double result = TimesFactor * (psi_ecNx * psi_ecNy);
            if (IsLogginActive()) WriteToLog(TimesFactor, psi_ecNx, psi_ecNy, result);
            return result;
        }

        public static double Calc(double psi_ecNx, double psi_ecNy)
        {
            // When one axis is unaffected the product equals the other factor, for example 1.0 and
            // 0.6 give 0.6. Factors of at most 1 always give a product no larger than either
            // factor.
            double result = psi_ecNx * psi_ecNy;
            if (IsLogginActive()) WriteToLog(1, psi_ecNx, psi_ecNy, result);
            return result;
        }
    }
}
