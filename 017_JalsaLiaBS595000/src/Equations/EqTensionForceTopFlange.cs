/*
 * Clamps F_1 at zero to give a top-flange force that is never negative, optionally multiplied by a
 * times factor. Both Calc overloads compute first and then, only if logging is active, call
 * WriteToLog, which needs the final result. The factor-free overload forwards 1d. WriteToLog
 * writes max(0, F_1) under the symbol F_c, with or without the factor depending on
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation 11.5
    /// </summary>
    public class EqTensionForceTopFlange : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} are Nomenclature tokens shared by both templates. The equation fields
        /// start at {6}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double F_1, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factored template repeats {7} in both halves. F_1 is named at {8} and its
                // value sits at {9}.
                AddEquationToLog("{6} = {7} * (max(0, {8})) = {7} * (max(0, {9})) = {5}{10}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_c),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_1),
                        F_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                // The plain template omits the factor, so the value and result move to {8} and
                // {9}.
                AddEquationToLog("{6} = max(0, {7}) = max(0, {8}) = {5}{9}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_c),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_1),
                        F_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Equation 11.5
        /// </summary>
        public static double Calc(double TimesFactor, double F_1)
        {
            // For example, F_1 = -8 clamps to 0, while F_1 = 15 with a factor of 1.2 gives 18. The
            // factor is applied after clamping.
            double Result = TimesFactor * MathEx.Max(new double[] { 0.0, F_1 });

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Equation 11.5
        /// </summary>
        public static double Calc(double F_1)
        {
            // Unscaled clamp: a positive F_1 passes through unchanged and anything at or below
            // zero becomes 0.
            double Result = MathEx.Max(new double[] { 0.0, F_1 });

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1d, F_1, Result);
            }

            return Result;
        }
    }
}
