/*
 * Chooses the smallest of pPrying, spa_V and twice b as a length, optionally multiplied by a times
 * factor. When logging is active it writes the choice with the reference p. 9-11. In the log the
 * result is labelled p_s and pPrying is displayed as s_prying. Both Calc overloads compute first
 * and pass the finished result to WriteToLog, which only formats.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqInnerTributaryLength : EqEquation
    {
        /// <summary>
        /// The templates print b as 2*{b}, so the log shows the same doubling Calc applies. All
        /// three inputs and the result are formatted as lengths.
        /// </summary>
        static void WriteToLog(double TimesFactor, double pPrying, double spa_V, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9}, 2*{10})) = {7} * (min({11}, {12}, 2*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_prying),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa_V),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        pPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-11", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = min({7}, {8}, 2*{9}) = min({10}, {11}, 2*{12}) = {5}{13}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_prying),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa_V),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    pPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
                "p. 9-11", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double pPrying, double spa_V, double b)
        {
            // The factor multiplies after the minimum is taken. Example: pPrying 3, spa_V 4, b
            // 1.25 gives candidates 3, 4 and 2.5, so the result is 2.5, and with TimesFactor 2 it
            // becomes 5.
            double result = TimesFactor * MathEx.Min(pPrying, spa_V, 2 * b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, pPrying, spa_V, b, result);
            return result;
        }

        public static double Calc(double pPrying, double spa_V, double b)
        {
            // Unscaled form. It logs with a factor of 1 and matches Calc(1, pPrying, spa_V, b).
            double result = MathEx.Min(pPrying, spa_V, 2 * b);
            if (IsLogginActive())
                WriteToLog(1, pPrying, spa_V, b, result);
            return result;
        }

    }
}
