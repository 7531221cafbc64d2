/*
 * Returns the fixed ratio 0.8, or 0.8 scaled by a factor the caller supplies. When equation
 * logging is on, it also writes the working to the log as a high-priority entry that cites "Table
 * K4.2A". Each Calc overload computes its value first and then passes it to WriteToLog, so logging
 * cannot change the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangularMomentMaximumDuctilityRatio : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 are shared formatting tokens, and the templates refer to them by index.
        /// The template places entry 5 on both sides of the printed result. If MustApplyTimesFactor
        /// accepts the factor, the line shows the factor times 0.8 and then the result. Otherwise
        /// it shows only the bare constant.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.dm_max), //6
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString()
                    },
                    Reference: "Table K4.2A",
                    Priority: EQuationPriority.High
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = 0.8",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.dm_max) //6
                    },
                    Reference: "Table K4.2A",
                    Priority: EQuationPriority.High
                );
            }
        }


        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.5 gives 1.2, and a factor of 0 gives 0.
            var result = TimesFactor * 0.8;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            var result = 0.8;
            // Passing 1 as the factor sends this call through the same factor check that the
            // scaled overload uses.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
