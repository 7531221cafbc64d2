/*
 * Clamps F_2 at zero, giving a flange tension force that is never negative, optionally scaled by a
 * times factor. The unscaled overload passes 1d as the factor. Each Calc overload computes the
 * value and then, only when logging is active, hands the inputs and result to WriteToLog.
 * WriteToLog prints either the factored or the plain form of max(0, F_2) under the symbol F_t.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation 11.6
    /// </summary>
    public class EqTensionForceBottomFlange : EqEquation
    {
        /// <summary>
        /// Array positions 0 to 5 are fixed Nomenclature tokens that the templates reference, so
        /// the equation fields begin at {6}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double F_2, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at {7} and is printed on both sides of the equation, which
                // shifts F_2 and the result to {9} and {10}.
                AddEquationToLog("{6} = {7} * (max(0, {8})) = {7} * (max(0, {9})) = {5}{10}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_t),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_2),
                        F_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = max(0, {7}) = max(0, {8}) = {5}{9}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_t),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_2),
                        F_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Equation 11.6
        /// </summary>
        public static double Calc(double TimesFactor, double F_2)
        {
            // A negative F_2 is clamped: F_2 = -5 gives 0, so the result is 0 whatever the factor.
            // F_2 = 12 with a factor of 2 gives 24.
            double Result = TimesFactor * MathEx.Max(new double[] { 0.0, F_2 });

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Equation 11.6
        /// </summary>
        public static double Calc(double F_2)
        {
            // Unscaled clamp: F_2 = 12 returns 12, and any F_2 at or below zero returns 0.
            double Result = MathEx.Max(new double[] { 0.0, F_2 });

            if (EqEquation.IsLogginActive())
            {
                // The factor-free path still logs, passing 1d so that WriteToLog can pick its
                // template.
                WriteToLog(1d, F_2, Result);
            }

            return Result;
        }
    }
}
