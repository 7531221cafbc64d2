/*
 * Decides whether a top-flange cope is within the depth-based limits: cope length at most 2d and
 * cope depth at most d/2. When logging is on, it records the check with its symbols, its values
 * and the boolean result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqIsTopFlangeCoped : EqEquation
    {
        static void WriteToLog(double c, double d, double d_c, bool Result)
        {
            AddEquationToLog("{6} = ({7}<=2*{8}) and ({9}<={8}/2) = ({10}<=2*{11}) and ({12}<={11}/2) = {5}{13}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.IsTopFlangeCoped),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.dc),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToString()
                },
                "p. 9-7", EQuationPriority.Low);
        }

        public static bool Calc(double c, double d, double d_c)
        {
            // Both conditions must hold, and MathEx.ZERO is added to each limit. Example with d =
            // 18: c = 30 ≤ 36 and d_c = 9 ≤ 9, so the result is true. The depth limit here is d/2,
            // wider than the 0.2d used for both-flange copes.
            bool result = c <= 2 * d + MathEx.ZERO && d_c <= d / 2 + MathEx.ZERO;
            if (IsLogginActive())
                WriteToLog(c, d, d_c, result);
            return result;
        }

    }
}
