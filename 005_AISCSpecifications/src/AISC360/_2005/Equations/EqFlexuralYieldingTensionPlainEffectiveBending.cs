/*
 * Divides M_strip by B_eff, optionally scaled by a factor, and logs the worked equation when
 * logging is active. Both Calc overloads compute the value first, then pass the inputs and result
 * to WriteToLog only if IsLogginActive returns true. WriteToLog chooses the template with or
 * without the factor according to MustApplyTimesFactor, and the two-argument overload reaches it
 * with a factor of 1. The result is logged under M_unsymPlainStrip, the same symbol the
 * M_strip/B_bp equation uses; only the divisor symbol differs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingTensionPlainEffectiveBending : EqEquation
    {
        /// <summary>
        /// Formats an already computed Result into one log entry per call and passes an empty
        /// reference label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_strip, double B_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbolic half uses slots 6, 8 and 9, and the numeric half uses 10 to 12. The
                // factor value in slot 7 appears in both halves.
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        TimesFactor.ToSmartString(DataType.UnitLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_strip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_B_eff),
                        M_strip.ToSmartString(DataType.ForceMoment),
                        B_eff.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
            else
            {
                // Same layout as the branch above minus the factor slot, so indices from 7 on are
                // one lower.
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_strip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_B_eff),
                        M_strip.ToSmartString(DataType.ForceMoment),
                        B_eff.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double M_strip, double B_eff)
        {
            // Example: TimesFactor 2, M_strip 50 and B_eff 10 give 2 * 5 = 10. A B_eff of zero
            // yields infinity or NaN.
            double Result = TimesFactor * (M_strip / B_eff);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_strip, B_eff, Result);
            }

            return Result;
        }
        public static double Calc(double M_strip, double B_eff)
        {
            // Example: M_strip 50 and B_eff 10 give 5.
            double Result = M_strip / B_eff;

            if (IsLogginActive())
            {
                // A factor of 1 keeps both overloads on one formatting path.
                WriteToLog(1, M_strip, B_eff, Result);
            }

            return Result;
        }
    }
}
