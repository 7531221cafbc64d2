/*
 * Returns the constant plate buckling reduction factor 1.0, optionally multiplied by TimesFactor,
 * and logs it when logging is active. No slenderness is passed in, so the 0.72 bound in the
 * summary is not tested here. Only the multiplied log form writes a formatted result; the plain
 * form writes the constant.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Plate buckling reduction factor of the column web for a plate slenderness up to 0.72: rho = 1.0.
    /// </summary>
    public class EqReductionFactorPlateBuckling1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the rho symbol and {7} the multiplier. The result fills {8}, between two
                // copies of the sixth fixed marker.
                AddEquationToLog(
                    "{6} = {7} * (1.0) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 6.13a", EQuationPriority.Low);
            }
            else
            {
                // This template substitutes only {6}, so the array ends with the rho symbol.
                AddEquationToLog(
                    "{6} = 1.0",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho")
                    }, "pt.1-8 Eq. 6.13a", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // No reduction for stocky webs.
            double result = TimesFactor * (1.0);
            // Logging follows the computation, so with logging off the call is simply TimesFactor
            // times 1.0.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            // The result is always exactly 1.0.
            double result = 1.0;
            // 1 is passed as the multiplier, matching the unscaled result.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
