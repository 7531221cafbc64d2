/*
 * Turns the characteristic splitting resistance into a design value by dividing by the partial
 * factor, and logs the equation when logging is on. The TimesFactor overload scales the quotient,
 * and the two-argument overload logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design resistance to splitting, N_Rd,sp = N_Rk,sp / gamma_Msp.
    /// </summary>
    public class EqFastenerTensionSplittingDesignResistance : EqEquation
    {
        /// <summary>
        /// The two templates show the same division; only the first wraps it in the TimesFactor
        /// product. Value slots start after the three symbol names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Rksp, double gamma_Msp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(222), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(221), NomenclatureFasteners.DisplayName(146), N_Rksp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Msp.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(222), 
                        NomenclatureFasteners.DisplayName(221), NomenclatureFasteners.DisplayName(146), N_Rksp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Msp.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The division is done before scaling. A gamma_Msp of zero is not checked and yields
        /// infinity, or NaN when N_Rksp is also zero.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Rksp, double gamma_Msp)
        {
            // For example, 22.5 kN and 1.5 give 15 kN.
            double result = TimesFactor * (N_Rksp / gamma_Msp);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rksp, gamma_Msp, result);
            return result;
        }

        /// <summary>
        /// Unscaled form; the logged factor is 1, so the result equals N_Rksp / gamma_Msp.
        /// </summary>
        public static double Calc(double N_Rksp, double gamma_Msp)
        {
            double result = N_Rksp / gamma_Msp;
            if (IsLogginActive()) WriteToLog(1, N_Rksp, gamma_Msp, result);
            return result;
        }
    }
}
