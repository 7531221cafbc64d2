/*
 * Returns the fixed ratio 0.8, optionally scaled, and when logging is active records it with a
 * citation to Table K3.1A. The unscaled Calc overload logs through the same private WriteToLog
 * with a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundMaxDuctilityRatio : EqEquation
    {
        /// <summary>
        /// For example, a TimesFactor of 0.9 gives 0.72.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double result = TimesFactor * 0.8;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;
        }

        public static double Calc()
        {
            double result = 0.8;
            if (IsLogginActive())
            {
                WriteToLog(1.0, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unscaled branch writes only the literal 0.8 and no result slot, so that text
            // must be kept in step with the value Calc returns.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq64), TimesFactor.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.8", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq64) }, "Table K3.1A", EQuationPriority.Medium);
            }
        }
    }
}
