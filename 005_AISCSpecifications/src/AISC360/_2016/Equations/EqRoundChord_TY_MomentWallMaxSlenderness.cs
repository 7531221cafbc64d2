/*
 * Returns the fixed limit 50, optionally scaled, and logs it with a citation to Table K4.1A when
 * logging is active. It uses the same symbol and value as EqRoundChord_TY_K_WallMaxSlenderness but
 * cites a different table.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundChord_TY_MomentWallMaxSlenderness : EqEquation
    {
        /// <summary>
        /// For example, a TimesFactor of 1.2 gives 60.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double result = TimesFactor * 50.0;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;
        }

        public static double Calc()
        {
            double result = 50.0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The literal 50 is written into both format strings, separately from the value Calc
            // computes, so the code and the text must be changed together.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (50) = {7} * (50) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq154), TimesFactor.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "Table K4.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 50", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq154) }, "Table K4.1A", EQuationPriority.Medium);
            }
        }
    }
}
