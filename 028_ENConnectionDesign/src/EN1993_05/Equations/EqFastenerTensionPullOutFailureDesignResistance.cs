/*
 * Turns a characteristic pull-out resistance into a design value by dividing by the partial
 * factor, optionally scaled by a multiplier. It logs the substituted equation when logging is
 * active. The result is computed before logging, so the log always shows the value returned.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design resistance to pull-out, N_Rd,p = N_Rk,p / gamma_Mp.
    /// </summary>
    public class EqFastenerTensionPullOutFailureDesignResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_Rkp, double gamma_Mp, double Result)
        {
            // The template with the multiplier is used only when MustApplyTimesFactor accepts the
            // factor; otherwise the plain quotient is logged. Both templates take the force and
            // factor values after their names.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(194), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(192), NomenclatureFasteners.DisplayName(193), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mp.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(194), 
                        NomenclatureFasteners.DisplayName(192), NomenclatureFasteners.DisplayName(193), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mp.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double N_Rkp, double gamma_Mp)
        {
            // For example, 90 kN and 1.5 give 60 kN.
            double result = TimesFactor * (N_Rkp / gamma_Mp);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rkp, gamma_Mp, result);
            return result;
        }

        public static double Calc(double N_Rkp, double gamma_Mp)
        {
            // A partial factor of 1 returns the input unchanged. A zero factor with a positive
            // resistance gives positive infinity rather than an exception, because the division is
            // done in double.
            double result = N_Rkp / gamma_Mp;
            if (IsLogginActive()) WriteToLog(1, N_Rkp, gamma_Mp, result);
            return result;
        }
    }
}
