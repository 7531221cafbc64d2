/*
 * Works out the horizontal force in the top column flange as the larger of F_1 and half of F_tie,
 * optionally scaled by a times factor. It mirrors the bottom-flange version, but uses F_1 and logs
 * the result under the symbol F_c. Each Calc overload computes the value before logging, because
 * WriteToLog prints the result. The two-argument overload passes a factor of 1d. WriteToLog calls
 * MustApplyTimesFactor to decide whether the factor appears in the logged equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Horizontal force in top column flange
    /// </summary>
    public class EqTensionForceTopColumnFlange : EqEquation
    {
        /// <summary>
        /// The first six entries fill template slots {0} to {5} with Nomenclature tokens. Force
        /// values are wrapped in the {2} token with brackets so they print with their unit styling.
        /// </summary>
        static void WriteToLog(double TimesFactor, double F_1, double F_tie, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Factor form: {7} is the factor, repeated in the symbolic and the numeric halves.
                // F_1 and F_tie are named at {8} and {9}, and their values are at {10} and {11}.
                AddEquationToLog("{6} = {7} * (max({8}, {9}/2)) = {7} * (max({10}, {11}/2)) = {5}{12}{5}",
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
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_tie),
                        F_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        F_tie.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p226",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor every index after {6} drops by one, so the array here has one
                // entry fewer than in the factored branch.
                AddEquationToLog("{6} = max({7}, {8}/2) = max({9}, {10}/2) = {5}{11}{5}",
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
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_tie),
                        F_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        F_tie.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p226",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Horizontal force in top column flange
        /// </summary>
        public static double Calc(double TimesFactor, double F_1, double F_tie)
        {
            // The tie force is halved first. For example, F_1 = 25 and F_tie = 70 give max(25, 35)
            // = 35, and a factor of 2 makes it 70.
            double Result = TimesFactor * MathEx.Max(new double[] { F_1, F_tie / 2.0 });

            // The result is fixed before this check, so logging has no effect on what is returned.
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_1, F_tie, Result);
            }
            return Result;
        }

        /// <summary>
        /// Horizontal force in top column flange
        /// </summary>
        public static double Calc(double F_1, double F_tie)
        {
            // Unscaled form: F_1 = 40 and F_tie = 70 give max(40, 35) = 40.
            double Result = MathEx.Max(new double[] { F_1, F_tie / 2.0 });

            if (EqEquation.IsLogginActive())
            {
                // 1d stands in for the factor so that the shared WriteToLog can be reused.
                WriteToLog(1d, F_1, F_tie, Result);
            }
            return Result;
        }
    }
}
