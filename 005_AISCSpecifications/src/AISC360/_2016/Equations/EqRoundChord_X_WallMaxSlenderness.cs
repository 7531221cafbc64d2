/*
 * Returns the fixed limit 40, optionally scaled, and when logging is active records it with a
 * citation to Table K3.1A. The unscaled Calc overload logs through the same private WriteToLog
 * with a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundChord_X_WallMaxSlenderness : EqEquation
    {
        /// <summary>
        /// For example, a TimesFactor of 1.5 gives 60.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double result = TimesFactor * 40.0;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;
        }

        public static double Calc()
        {
            double result = 40.0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unscaled branch logs only "symbol = 40" without a result slot, so the literal
            // there must be kept in step with the value returned by Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (40) = {7} * (40) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq154), TimesFactor.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 40", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq154) }, "Table K3.1A", EQuationPriority.Medium);
            }
        }
    }
}
