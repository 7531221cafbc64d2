/*
 * Takes the smaller of the pull-out and concrete cone resistances as the splitting resistance of a
 * single fastener, optionally scaled by a multiplier. It records the substituted equation when
 * logging is active. The two Calc overloads share WriteToLog, which chooses the template with or
 * without the multiplier.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance of a single fastener to splitting, N0_Rk,sp = min(N_Rk,p, N0_Rk,c).
    /// </summary>
    public class EqFastenerTensionSingleSplittingCharacteristicResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_Rkp, double N0_Rkc, double Result)
        {
            // Both templates show the result symbol and the two resistance names, then the two
            // values and the result, all three formatted as forces.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(219), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(192), NomenclatureFasteners.DisplayName(183), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(219), 
                        NomenclatureFasteners.DisplayName(192), NomenclatureFasteners.DisplayName(183), N_Rkp.ToSmartString(DataType.Force, "{2}[", "]{2}"), N0_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double N_Rkp, double N0_Rkc)
        {
            // For example, 93.75 and 44.5 kN give 44.5 kN.
            double result = TimesFactor * (Math.Min(N_Rkp, N0_Rkc));
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rkp, N0_Rkc, result);
            return result;
        }

        public static double Calc(double N_Rkp, double N0_Rkc)
        {
            // The lower resistance governs, so 60 kN pull-out against 80 kN cone gives 60 kN. If
            // either input is NaN, Math.Min returns NaN.
            double result = Math.Min(N_Rkp, N0_Rkc);
            if (IsLogginActive()) WriteToLog(1, N_Rkp, N0_Rkc, result);
            return result;
        }
    }
}
