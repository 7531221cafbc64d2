/*
 * Computes the Y-axis eccentricity factor with the same expression as the X-axis class. Only the
 * logged result symbol differs (PSI_ecNy rather than PSI_ecNx), so callers pass the eccentricity
 * and embedment measured for the Y direction. The value is always computed, and it is logged
 * afterwards only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Eccentricity factor of an anchor group in tension about the Y axis, 1/(1 + 2e'_N/(3h_ef)) (ACI 318-08 Eq. D-9).
    /// </summary>
    public class EqAnchorTensionFactorDueLoadEccentricityInY : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double ep_N, double h_ef, double Result)
        {
            // ep_N and h_ef are shown with DataType.Length formatting in the substituted part of
            // the line. The result stays a plain number because the factor has no unit.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1/(1 + 2*{8}/(3*{9}))) = {7} * (1/(1 + 2*{10}/(3*{11}))) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecNy), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.ep_N), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), ep_N.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-9", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1/(1 + 2*{7}/(3*{8})) = 1/(1 + 2*{9}/(3*{10})) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecNy), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.ep_N), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), ep_N.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-9", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double ep_N, double h_ef)
        {
            // Example: TimesFactor 1.0, ep_N = 6 and h_ef = 9 give 12/27 = 0.444, so the factor is
            // 1/1.444 ≈ 0.692. For a positive h_ef and non-negative ep_N, a larger eccentricity
            // always lowers the factor.
            double Result = TimesFactor * (1.0 / (1.0 + 2.0 * ep_N / (3.0 * h_ef)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, ep_N, h_ef, Result);
            return Result;
        }

        public static double Calc(double ep_N, double h_ef)
        {
            // Plain double arithmetic is used, so a zero h_ef produces an infinity or NaN instead
            // of throwing.
            double Result = 1.0 / (1.0 + 2.0 * ep_N / (3.0 * h_ef));
            if (IsLogginActive())
                WriteCalcToLog(1, ep_N, h_ef, Result);
            return Result;
        }
    }
}
