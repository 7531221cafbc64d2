/*
 * Combines the two per-axis eccentricity factors into one by multiplication, and can log the step
 * under Sec. D.5.2.4. The factors from EqAnchorTensionFactorDueLoadEccentricityInX and InY lie in
 * (0, 1] for a non-negative ep_N and a positive h_ef. For such inputs the product is never larger
 * than either factor. As elsewhere, the result is computed first and logged only while
 * IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Eccentricity factor of a group loaded eccentrically about both axes: the product of the factors of each axis (ACI 318-11 D.5.2.4).
    /// </summary>
    public class EqAnchorTensionFactorDueLoadEccentricity : EqEquation
    {
        /// <summary>
        /// All values are printed with plain formatting, because the factors have no units.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double PSI_ecNx, double PSI_ecNy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecN), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecNx), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecNy), PSI_ecNx.ToSmartString(), PSI_ecNy.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.5.2.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecNx), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecNy), PSI_ecNx.ToSmartString(), PSI_ecNy.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.5.2.4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double PSI_ecNx, double PSI_ecNy)
        {
            // Example: 0.8 and 0.9 give 0.72, and TimesFactor 2 makes it 1.44. A factor of 1 on
            // one axis leaves the other factor unchanged.
            double Result = TimesFactor * (PSI_ecNx * PSI_ecNy);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, PSI_ecNx, PSI_ecNy, Result);
            return Result;
        }

        public static double Calc(double PSI_ecNx, double PSI_ecNy)
        {
            // Passes 1 to the writer, so one log routine serves both overloads.
            double Result = PSI_ecNx * PSI_ecNy;
            if (IsLogginActive())
                WriteCalcToLog(1, PSI_ecNx, PSI_ecNy, Result);
            return Result;
        }
    }
}
