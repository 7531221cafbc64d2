/*
 * Produces an effective transverse plate dimension taken directly from a column width b,
 * optionally multiplied by a factor, and writes the equation to the design log. Calc computes the
 * value first and calls WriteToLog only when IsLogginActive is true. WriteToLog then picks a
 * template with or without the factor according to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateEffTransvDimColWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_tpEff),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.b),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                // In this template slot {7} is the display name of b and slot {9} is the result.
                // The line therefore shows the symbol set equal to the result, and the formatted
                // width in slot {8} is not printed.
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_tpEff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.b),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b)
        {
            // Example: TimesFactor = 0.95 and b = 300 give 285.
            double Result = TimesFactor * b;

            if (IsLogginActive())
                WriteToLog(TimesFactor, b, Result);

            return Result;
        }

        public static double Calc(double b)
        {
            // Without a factor the result is b itself, and the log receives a factor of 1.
            double Result = b;

            if (IsLogginActive())
                WriteToLog(1, b, Result);

            return Result;
        }
    }
}
