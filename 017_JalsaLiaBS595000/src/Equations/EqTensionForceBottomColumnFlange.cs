/*
 * Works out the horizontal force in the bottom column flange as the larger of F_2 and half of
 * F_tie, optionally scaled by a times factor. When equation logging is active, it records the
 * equation with the values put in. Both Calc overloads compute the result first and only then call
 * WriteToLog, because the log line prints the finished value. The two-argument overload passes a
 * factor of 1d. WriteToLog uses MustApplyTimesFactor to choose between a template that shows the
 * factor and one that leaves it out.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Horizontal force in bottom column flange
    /// </summary>
    public class EqTensionForceBottomColumnFlange : EqEquation
    {
        /// <summary>
        /// Builds the log entry. The first six array entries are Nomenclature tokens addressed as
        /// {0} to {5}, so the equation itself starts at {6}. Each force value is wrapped in the {2}
        /// token plus square brackets by ToSmartString.
        /// </summary>
        static void WriteToLog(double TimesFactor, double F_2, double F_tie, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In this form the factor value sits at {7} and appears twice, once in the
                // symbolic half and once in the numeric half, so every later index is one higher
                // than in the plain template.
                AddEquationToLog("{6} = {7} * (max({8}, {9}/2)) = {7} * (max({10}, {11}/2)) = {5}{12}{5}",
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
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_tie),
                        F_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        F_tie.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p226",
                    EQuationPriority.Medium);
            }
            else
            {
                // The plain template drops the factor, so F_2, F_tie and the three values move
                // down to {7} to {11}.
                AddEquationToLog("{6} = max({7}, {8}/2) = max({9}, {10}/2) = {5}{11}{5}",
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
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.F_tie),
                        F_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        F_tie.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p226",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Horizontal force in bottom column flange
        /// </summary>
        public static double Calc(double TimesFactor, double F_2, double F_tie)
        {
            // F_tie is halved before the comparison. For example, F_2 = 30 and F_tie = 80 give
            // max(30, 40) = 40, and a factor of 1.5 turns that into 60. The factor multiplies the
            // chosen value, not each input.
            double Result =  TimesFactor * MathEx.Max(new double[] { F_2, F_tie / 2.0 });

            // Logging only reads the finished Result, so turning logging on or off never changes
            // the returned value.
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_2, F_tie, Result);
            }
            return Result;
        }

        /// <summary>
        /// Horizontal force in bottom column flange
        /// </summary>
        public static double Calc(double F_2, double F_tie)
        {
            // Same formula without scaling. F_2 = 50 and F_tie = 80 give max(50, 40) = 50.
            double Result = MathEx.Max(new double[] { F_2, F_tie / 2.0 });

            if (EqEquation.IsLogginActive())
            {
                // Passes 1d so that WriteToLog still has a factor to test against
                // MustApplyTimesFactor.
                WriteToLog(1d, F_2, F_tie, Result);
            }
            return Result;
        }
    }
}
