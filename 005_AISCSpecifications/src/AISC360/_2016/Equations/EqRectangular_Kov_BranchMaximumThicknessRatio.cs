/*
 * Returns the fixed ratio 1, or a caller's factor multiplied by 1.0, which is the factor itself.
 * When logging is on, it records the step as a high-priority entry citing "Table K3.2A". The value
 * is computed first, and WriteToLog only reports it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kov_BranchMaximumThicknessRatio : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 are formatting tokens, and the template wraps the result in entry 5. If
        /// MustApplyTimesFactor accepts the factor, the factor and the product are shown. Otherwise
        /// only the constant 1 appears.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_br_max), //6
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString()
                    },
                    Reference: "Table K3.2A",
                    Priority: EQuationPriority.High
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = 1",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_br_max) //6
                    },
                    Reference: "Table K3.2A",
                    Priority: EQuationPriority.High
                );
            }
        }


        public static double Calc(double TimesFactor)
        {
            // Multiplying by 1.0 returns the factor unchanged. For example, a factor of 0.9
            // returns 0.9.
            var result = TimesFactor * 1.0;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            var result = 1.0;
            // Logs with a factor of 1, so the result and the factor match the constant.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
