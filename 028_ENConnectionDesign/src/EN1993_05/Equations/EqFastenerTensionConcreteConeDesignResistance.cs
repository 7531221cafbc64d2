/*
 * Computes the design concrete-cone resistance by dividing the characteristic resistance by
 * gamma_Mc, optionally scaled by a factor. Both Calc overloads compute first and then, if
 * IsLogginActive is true, pass inputs and result to WriteToLog, which writes the factored or
 * unfactored equation text.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design resistance to concrete cone failure, N_Rd,c = N_Rk,c / gamma_Mc.
    /// </summary>
    public class EqFastenerTensionConcreteConeDesignResistance : EqEquation
    {
        /// <summary>
        /// The characteristic resistance and the result are formatted as forces, and gamma_Mc and
        /// the factor as ratios. The two branches differ only by the factor and the shifted
        /// indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Rkc, double gamma_Mc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(187), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(148), NomenclatureFasteners.DisplayName(146), N_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(187), 
                        NomenclatureFasteners.DisplayName(148), NomenclatureFasteners.DisplayName(146), N_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the quotient. For example, 0.8 with 120 kN and 1.5 gives 0.8 * 80
        /// = 64 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Rkc, double gamma_Mc)
        {
            // For example, 150 kN and 1.5 give 100 kN.
            double result = TimesFactor * (N_Rkc / gamma_Mc);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rkc, gamma_Mc, result);
            return result;
        }

        public static double Calc(double N_Rkc, double gamma_Mc)
        {
            // A gamma_Mc of 0 gives infinity, or NaN when the resistance is also 0. A negative
            // characteristic resistance passes through as a negative design value.
            double result = N_Rkc / gamma_Mc;
            if (IsLogginActive()) WriteToLog(1, N_Rkc, gamma_Mc, result);
            return result;
        }
    }
}
