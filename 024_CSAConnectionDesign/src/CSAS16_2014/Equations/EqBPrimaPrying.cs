/*
 * Computes b′ as b minus half of d, optionally scaled by a factor, and records the substituted
 * formula when equation logging is on. Calc does the arithmetic first and only then hands the same
 * inputs and result to WriteToLog, so the logged value is the one returned. The three-argument
 * Calc holds the formula, and the two-argument form forwards to it with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBPrimaPrying : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double bPrying, double d, double Result)
        {
            // MustApplyTimesFactor decides whether the template shows the factor as a multiplier.
            // The first six array entries fill placeholders {0}–{5}, so symbol names and values
            // start at {6}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_prime),
                        TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        bPrying.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), d.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 
                    "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_prime),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        bPrying.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), d.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") },
                    "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double bPrying, double d) 
        { 
            // Example: b = 40 and d = 20 give 40 − 10 = 30, and a factor of 2 makes it 60. Nothing
            // limits the sign, so d greater than twice b yields a negative value.
            var Result = TimesFactor * (bPrying - d / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, bPrying, d, Result);
            }
            return Result;
        }

        /// <summary>
        /// A factor of 1 leaves the difference unchanged.
        /// </summary>
        public static double Calc(double bPrying, double d) { return Calc(1, bPrying, d); }
    }
}
