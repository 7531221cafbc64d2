/*
 * Returns the larger of a fixed 3/8 in floor and 1.5 times t, optionally scaled by TimesFactor,
 * and logs the check using symbols from EquationNomenclatureHSSMitredKnee. Calc computes the
 * maximum first and calls WriteToLog only while logging is active. The one-argument overload
 * reports a factor of 1.0. The RHS class that follows has the same structure with a multiplier of
 * 2.0 instead of 1.5.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateThicknesMinCHS : EqEquation
    {
        /// <summary>
        /// Both templates print the floor as the fixed text "3/8 [in]", so only t and the result
        /// vary in the log. The integer 18 is passed where the AISC360 equations pass a reference
        /// string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max(3/8 {2}[in]{2}, 1.5*{8})) = {7} * (max(3/8 {2}[in]{2}, 1.5*{9})) = {5}{10}{5}",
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
                AddEquationToLog("{6} = max(3/8 {2}[in]{2}, 1.5*{7}) = max(3/8 {2}[in]{2}, 1.5*{8}) = {5}{9}{5}",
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
            // The floor is 0.375 times GlobalUnitSystem.Length.In, which ties it to the unit
            // system rather than to a raw number. In inch terms, t 0.2 gives 1.5t = 0.3, so the
            // 0.375 floor governs; t 0.3 gives 0.45, which governs. The two values meet at t 0.25.
            // TimesFactor multiplies whichever value wins.
            double Result = TimesFactor * MathEx.Max(new double[] { 0.375 * GlobalUnitSystem.Length.In, 1.5 * t });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, Result);
            }

            return Result;
        }

        public static double Calc(double t)
        {
            // Same maximum without the factor. It passes 1.0 to WriteToLog so both overloads log
            // through the same path.
            double Result = MathEx.Max(new double[] { 0.375 * GlobalUnitSystem.Length.In, 1.5 * t });

            if (IsLogginActive())
            {
                WriteToLog(1.0, t, Result);
            }

            return Result;
        }
    }
}
