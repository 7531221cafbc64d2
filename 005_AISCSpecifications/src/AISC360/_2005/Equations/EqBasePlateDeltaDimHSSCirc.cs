/*
 * Returns ΔDim, which is zero for every finite factor, and writes it to the equation log at medium
 * priority when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateDeltaDimHSSCirc : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // With the factor shown, the log spells out the factor times zero and the formatted
            // length; otherwise it writes only the symbol set equal to 0 and does not use Result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ΔDim), TimesFactor.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG1 Sec 3.1.4", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = 0",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ΔDim) },
                    "DG1 Sec 3.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor)
        {
            // Zero times any finite factor stays zero; an infinite or NaN factor yields NaN under
            // double arithmetic.
            double Result = TimesFactor * (0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }
        public static double Calc()
        {
            double Result = 0;

            if (IsLogginActive())
                WriteToLog(1, Result);

            return Result;
        }
    }
}
