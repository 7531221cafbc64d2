/*
 * Computes the ratio d/t, optionally scaled by TimesFactor. The log uses NomenclatureHSSMitredKnee
 * symbols instead of Nomenclature and records the entry at High priority. Both overloads compute
 * first and log only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWidthToThicknessRatioCHS : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double d, double t, double Result)
        {
            // The ratio is printed with ToSmartString(0), while d and t use the default form.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(SymbolHSSMitredKnee.PSICHS), TimesFactor.ToSmartString(0), NomenclatureHSSMitredKnee.DisplayName(SymbolHSSMitredKnee.D), NomenclatureHSSMitredKnee.DisplayName(SymbolHSSMitredKnee.TMECHCHS), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(0) },
                                            "DG25 Table 3.1", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(SymbolHSSMitredKnee.PSICHS), NomenclatureHSSMitredKnee.DisplayName(SymbolHSSMitredKnee.D), NomenclatureHSSMitredKnee.DisplayName(SymbolHSSMitredKnee.TMECHCHS), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(0) },
                                            "DG25 Table 3.1", EQuationPriority.High);
        }

        #endregion

        public static double Calc(double TimesFactor, double d, double t)
        {
            // With d = 168.3 and t = 6.4 the ratio is about 26.3. A t of zero follows IEEE double
            // division with no exception: a positive d gives infinity and d = 0 gives NaN.
            double Result = TimesFactor * (d / t);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d, t, Result);

            return Result;
        }

        public static double Calc(double d, double t)
        {
            // Gives the same result as the factored overload with factor 1, and it passes 1 to the
            // logger.
            double Result = d / t;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, d, t, Result);

            return Result;
        }
    }
}
