/*
 * Returns the fixed ratio 0.75, or 0.75 scaled by a caller's factor. When equation logging is
 * active, it writes the working as a high-priority line that cites "Table K3.2A". Both overloads
 * compute before logging, so WriteToLog cannot affect the value they return.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kov_BranchMinimumWidthRatio : EqEquation
    {
        /// <summary>
        /// The first six array entries are formatting tokens, and entry 5 surrounds the result. The
        /// factor template prints the factor and the product. The plain template prints the
        /// constant and ignores Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (0.75) = {7} * (0.75) = {5}{8}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_br_min), //6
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
                    "{6} = 0.75",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_br_min) //6
                    },
                    Reference: "Table K3.2A",
                    Priority: EQuationPriority.High
                );
            }
        }


        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 2 gives 1.5, and a factor of 0.4 gives 0.3.
            var result = TimesFactor * 0.75;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            var result = 0.75;
            // A factor of 1 is passed so that MustApplyTimesFactor picks the template in the same
            // way as for the scaled overload.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
