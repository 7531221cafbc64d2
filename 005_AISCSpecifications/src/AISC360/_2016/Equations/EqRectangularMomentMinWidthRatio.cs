/*
 * Returns the fixed ratio 0.25, or 0.25 multiplied by a caller's factor. When equation logging is
 * active, it records the calculation as a high-priority log line that cites "Table K4.2A". The
 * value is computed before WriteToLog runs, and logging only reports it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangularMomentMinWidthRatio : EqEquation
    {

        /// <summary>
        /// The first six array entries are formatting tokens. The template uses entry 5 to wrap the
        /// result. The factor branch shows the factor and the product. The other branch prints only
        /// the constant, not the Result argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.bb_min), //6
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
                    "{6} = 0.25",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.bb_min) //6
                    },
                    Reference: "Table K4.2A",
                    Priority: EQuationPriority.High
                );
            }
        }


        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 2 gives 0.5, and a factor of 0.8 gives 0.2.
            var result = TimesFactor * 0.25;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;

        }

        public static double Calc()
        {
            var result = 0.25;
            // The constant is logged with a factor of 1, so MustApplyTimesFactor decides which
            // template is used, just as it does for the scaled call.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
