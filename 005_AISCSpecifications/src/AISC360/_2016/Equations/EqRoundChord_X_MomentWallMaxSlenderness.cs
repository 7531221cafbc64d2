/*
 * Returns the fixed limit 40, optionally scaled, and logs it with a citation to Table K4.1A when
 * logging is active. The unscaled Calc overload passes 1.0 to the shared private WriteToLog.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundChord_X_MomentWallMaxSlenderness : EqEquation
    {
        /// <summary>
        /// For example, a TimesFactor of 0.75 gives 30.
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
            // This class logs the same symbol, Eq154, as the 50-valued limits, so only the number
            // and the table citation tell them apart in the log. The literal 40 in the text must
            // match the computed value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (40) = {7} * (40) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq154), TimesFactor.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "Table K4.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 40", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq154) }, "Table K4.1A", EQuationPriority.Medium);
            }
        }
    }
}
