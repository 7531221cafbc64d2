/*
 * Returns the fixed ratio 0.35, or 0.35 times a caller's factor. When equation logging is on, it
 * adds a high-priority log entry citing "Table K3.2A". Both overloads settle the value before
 * calling WriteToLog, so the log never alters what is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kgap_MinimumEffectiveWidthRatio : EqEquation
    {
        /// <summary>
        /// Indexes 0 to 5 hold formatting tokens, and entry 5 brackets the printed result. The
        /// factor branch shows the factor, the constant and the product. The else branch writes
        /// only the constant.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (0.35) = {7} * (0.35) = {5}{8}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_e_min), //6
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
                    "{6} = 0.35",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_e_min) //6
                    },
                    Reference: "Table K3.2A",
                    Priority: EQuationPriority.High
                );
            }
        }


        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 2 gives 0.7, and a factor of 0.5 gives 0.175.
            var result = TimesFactor * 0.35;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            var result = 0.35;
            // A factor of 1 is passed so that the unscaled call goes through the same template
            // choice as the scaled one.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
