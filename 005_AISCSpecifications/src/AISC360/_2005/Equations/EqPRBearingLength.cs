/*
 * Computes a length equal to twice t_p, optionally scaled by TimesFactor, and records the worked
 * equation in the calculation log when logging is on. Each Calc overload computes its result first
 * and only then, if IsLogginActive is true, passes the inputs and result to WriteToLog. WriteToLog
 * picks one of two display formats, and the one-argument overload reports a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPRBearingLength : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides whether the logged line wraps the expression in the factor
        /// or shows it bare. In both templates the first six array entries fill placeholders {0} to
        /// {5}, so the symbol names and values start at {6}. Any change to the formula in Calc has
        /// to be repeated here by hand.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                            t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                            "",
                            EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "",
                EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double t_p)
        {
            // Example: TimesFactor 0.9 and t_p 0.5 give 0.9 * 2 * 0.5 = 0.9. A zero or negative
            // t_p passes through unchecked and gives a zero or negative length.
            double Result = TimesFactor * 2.0 * t_p;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form, so t_p 0.5 gives 1.0. It hands 1.0 to WriteToLog so the log goes through
        /// the same format choice as the factored overload.
        /// </summary>
        public static double Calc(double t_p)
        {
            double Result = 2.0 * t_p;

            if (IsLogginActive())
            {
                WriteToLog(1.0, t_p, Result);
            }

            return Result;
        }
    }
}
