/*
 * Computes the design blow-out resistance by dividing the characteristic resistance by gamma_Mc,
 * optionally scaled by a factor. Both Calc overloads compute first and then, if IsLogginActive is
 * true, pass inputs and result to WriteToLog, which writes the factored or unfactored equation
 * text.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design resistance to blow-out, N_Rd,cb = N_Rk,cb / gamma_Mc.
    /// </summary>
    public class EqFastenerTensionBlowOutDesignResistance : EqEquation
    {
        /// <summary>
        /// The characteristic resistance and the result are formatted as forces, while gamma_Mc and
        /// the factor are formatted as ratios. Symbol names precede values in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Rkcb, double gamma_Mc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(196), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(195), NomenclatureFasteners.DisplayName(146), N_Rkcb.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(196), 
                        NomenclatureFasteners.DisplayName(195), NomenclatureFasteners.DisplayName(146), N_Rkcb.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the quotient. For example, 0.9 with 90 kN and 1.5 gives 0.9 * 60 = 54
        /// kN.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Rkcb, double gamma_Mc)
        {
            // For example, 60 kN and 1.5 give 40 kN.
            double result = TimesFactor * (N_Rkcb / gamma_Mc);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rkcb, gamma_Mc, result);
            return result;
        }

        public static double Calc(double N_Rkcb, double gamma_Mc)
        {
            // A gamma_Mc of 0 gives infinity, or NaN when the resistance is also 0. Values below 1
            // raise the design resistance above the characteristic one.
            double result = N_Rkcb / gamma_Mc;
            if (IsLogginActive()) WriteToLog(1, N_Rkcb, gamma_Mc, result);
            return result;
        }
    }
}
