/*
 * Computes a wall slenderness ratio as TimesFactor × (B_HSS / t) and optionally logs the division
 * step by step. The result is a plain number, so the log formats it without a unit, cites no
 * clause (empty reference) and uses Medium priority, unlike the High-priority strength equations.
 * The two-argument overload is the three-argument one with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 – Equation 2.2
    /// </summary>
    public class EqSupportWallSlenderness : EqEquation
    {
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_HSS, double t, double Result)
        {
            // The template with the multiplier is used only when MustApplyTimesFactor accepts the
            // given factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both lengths are shown in inches. The ratio is dimensionless, so
                // Result.ToSmartString is called without a DataType.
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSS_wall_slende),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_HSS_2),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    B_HSS.ToSmartString(DataType.in_Length),
                    t.ToSmartString(DataType.in_Length),
                    Result.ToSmartString() },
                    "",
                    EQuationPriority.Medium
                );
            }
            else
            {
                // The template without the multiplier shifts the slots down: names sit in {7}–{8},
                // values in {9}–{10} and the result in {11}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                    "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSS_wall_slende),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_HSS_2), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    B_HSS.ToSmartString(DataType.in_Length), t.ToSmartString(DataType.in_Length),
                    Result.ToSmartString() },
                    "",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculate the value for the equation
        /// </summary>
        /// <returns>Result of the equation</returns>
        //AISC 360-16
        public static double Calc(double TimesFactor, double B_HSS, double t)
        {
            // Example: B_HSS 10 in and t 0.5 in give 20, and a TimesFactor of 1.2 gives 24. With
            // double division, t = 0 does not throw: it yields infinity for nonzero B_HSS, and NaN
            // when both are zero.
            var Result = TimesFactor * (B_HSS / t);

            if (IsLogginActive()) WriteToLog(TimesFactor, B_HSS, t, Result);

            return Result;
        }

        public static double Calc(double B_HSS, double t)
        {
            // This is the ratio without scaling. It is logged as if the multiplier were 1.
            var Result = B_HSS / t;

            if (IsLogginActive()) WriteToLog(1, B_HSS, t, Result);

            return Result;
        }
    }
}
