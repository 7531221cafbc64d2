/*
 * Returns the larger of a fixed 3/8 in floor and 2.0 times t, optionally scaled by TimesFactor,
 * and logs the check using the same EquationNomenclatureHSSMitredKnee symbols as the CHS version.
 * Calc computes the maximum first and calls WriteToLog only while logging is active. The
 * one-argument overload reports a factor of 1.0. Apart from the multiplier, the logic and logging
 * match EqPlateThicknesMinCHS.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateThicknesMinRHS : EqEquation
    {
        /// <summary>
        /// The fixed "3/8 [in]" text in both templates has to stay in step with the 0.375 constant
        /// in Calc. The 2.0 multiplier appears in both templates as well.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max(3/8 {2}[in]{2}, 2.0*{8})) = {7} * (max(3/8 {2}[in]{2}, 2.0*{9})) = {5}{10}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t_minGusset),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t_mainMemb),
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                            18,
                            EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = max(3/8 {2}[in]{2}, 2.0*{7}) = max(3/8 {2}[in]{2}, 2.0*{8}) = {5}{9}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t_minGusset),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.t_mainMemb),
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                             18,
                             EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double t)
        {
            // In inch terms, t 0.15 gives 2t = 0.3, so the 0.375 floor governs; t 0.25 gives 0.5,
            // which governs. The two values meet at t 0.1875, which is lower than the CHS
            // break-even of 0.25 because the multiplier is larger.
            double Result = TimesFactor * MathEx.Max(new double[] { 0.375 * GlobalUnitSystem.Length.In, 2.0 * t });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, Result);
            }

            return Result;
        }

        public static double Calc(double t)
        {
            // Same maximum without the factor. It passes 1.0 so the log goes through the same
            // format choice.
            double Result = MathEx.Max(new double[] { 0.375 * GlobalUnitSystem.Length.In, 2.0 * t });

            if (IsLogginActive())
            {
                WriteToLog(1.0, t, Result);
            }

            return Result;
        }
    }
}
