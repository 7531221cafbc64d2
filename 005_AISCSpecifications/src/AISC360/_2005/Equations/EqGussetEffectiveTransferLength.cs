/*
 * Computes an effective transfer length for a gusset from the spacing across n rows plus a top and
 * a bottom edge allowance, each allowance capped at half of g, and optionally scales it by a
 * factor. Both Calc overloads evaluate the same expression, and the five-argument one acts like
 * the six-argument one with a factor of 1. The worked equation is logged only after the result is
 * computed and only when IsLogginActive reports true, so the log shows the value actually
 * returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetEffectiveTransferLength : EqEquation
    {
        /// <summary>
        /// Logs the equation twice on one line, once with symbols and once with numbers.
        /// Placeholders index into Values: slots 0 to 5 are fixed tokens, each number is wrapped in
        /// "{2}[" and "]{2}" so slot 2 surrounds its bracketed part, {5} wraps the result, and the
        /// rest follow in order, so inserting a value shifts every later index in the format
        /// string.
        /// </summary>
        static void WriteToLog(double TimesFactor, double n, double spa_V, double L_evTop, double g, double L_evBot, double Result)
        {
            // The factor is printed as an outer multiplier only when MustApplyTimesFactor accepts
            // it; the else branch logs the bare expression without the factor slot, so its indices
            // run one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * (({8} - 1)*{9} + Min({10}, {11}/2) + Min({12}, {11}/2)) = {7} * (({13} - 1)*{14} + Min({15}, {16}/2) + Min({17}, {16}/2)) = {5}{18}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(374),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(487),
                        EquationNomenclatureAISC360.DisplayName(690),
                        EquationNomenclatureAISC360.DisplayName(824),
                        EquationNomenclatureAISC360.DisplayName(270),
                        EquationNomenclatureAISC360.DisplayName(825),
                        n.ToSmartString(DataType.General),
                        spa_V.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        L_evTop.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        L_evBot.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}")
                    },
                    Reference: "",
                    Priority: EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog(
                    EquationFormat: "{6} = ({7} - 1)*{8} + Min({9}, {10}/2) + Min({11}, {10}/2) = ({12} - 1)*{13} + Min({14}, {15}/2) + Min({16}, {15}/2) = {5}{17}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(374),
                        EquationNomenclatureAISC360.DisplayName(487),
                        EquationNomenclatureAISC360.DisplayName(690),
                        EquationNomenclatureAISC360.DisplayName(824),
                        EquationNomenclatureAISC360.DisplayName(270),
                        EquationNomenclatureAISC360.DisplayName(825),
                        n.ToSmartString(DataType.General),
                        spa_V.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        L_evTop.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        L_evBot.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_mm, "{2}[", "]{2}")
                    },
                    Reference: "",
                    Priority: EQuationPriority.High
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double n,
            double spa_V,
            double L_evTop,
            double g,
            double L_evBot
            )
        {

            // Example: n = 3, spa_V = 75, L_evTop = 40, g = 100, L_evBot = 60 gives 2*75 + Min(40,
            // 50) + Min(60, 50) = 150 + 40 + 50 = 240, then times the factor. With n = 1 only the
            // two edge terms remain, and n below 1 makes the spacing term negative.
            double result = TimesFactor * ((n-1)*spa_V + MathEx.Min(L_evTop, g/2) + MathEx.Min(L_evBot, g/2));
            
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor, n, spa_V, L_evTop, g, L_evBot, result);
            }
            return result;
        }

        public static double Calc(
            double n,
            double spa_V,
            double L_evTop,
            double g,
            double L_evBot
            )
        {
            double result = (n-1)*spa_V + MathEx.Min(L_evTop, g/2) + MathEx.Min(L_evBot, g/2);

            if (IsLogginActive())
            {
                WriteToLog(1, n, spa_V, L_evTop, g, L_evBot, result);
            }
            return result;
        }
    }
}
