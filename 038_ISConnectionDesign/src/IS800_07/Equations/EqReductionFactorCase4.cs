/*
 * Interpolates the reduction factor linearly between omega_1 at beta = 1 and omega_2 at beta = 2,
 * optionally scaled by TimesFactor. Each Calc evaluates the expression first. While logging is
 * active it then writes the symbolic line and the numeric line under "EN 1993-1-8 Table 6.3". Beta
 * is not clamped.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// omega = omega_1 + (beta - 1)*(omega_2 - omega_1) for 1 < beta < 2. Example: omega_1 = 0.8, beta =
    /// 1.5, omega_2 = 0.6 give 0.7.
    /// </summary>
    public class EqReductionFactorCase4 : EqEquation
    {
        /// <summary>
        /// omega_1 ({8}, value {11}) is referenced twice in each template because it appears both
        /// as the base value and inside the difference.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double omega_1, double beta, double omega_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*({10} - {8})) = {7} * ({11} + ({12} - 1)*({13} - {11})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("omega_1"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("omega_2"), omega_1.ToSmartString(DataType.Unitless), beta.ToSmartString(DataType.Unitless), omega_2.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + ({8} - 1)*({9} - {7}) = {10} + ({11} - 1)*({12} - {10}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), Nomenclature.DisplayName("omega_1"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("omega_2"), omega_1.ToSmartString(DataType.Unitless), beta.ToSmartString(DataType.Unitless), omega_2.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double omega_1, double beta, double omega_2)
        {
            // Example: omega_1 0.9, omega_2 0.7 and beta 1.25 give 0.9 + 0.25*(-0.2) = 0.85. A
            // beta outside 1 to 2 extrapolates along the same line. For instance, beta 3 gives
            // 0.5.
            double Result = TimesFactor * (omega_1 + (beta - 1.0) * (omega_2 - omega_1));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, omega_1, beta, omega_2, Result);
            return Result;
        }

        public static double Calc(double omega_1, double beta, double omega_2)
        {
            // The unscaled form is logged with factor 1.0.
            double Result = omega_1 + (beta - 1.0) * (omega_2 - omega_1);
            if (IsLogginActive())
                WriteCalcToLog(1.0, omega_1, beta, omega_2, Result);
            return Result;
        }
    }
}
