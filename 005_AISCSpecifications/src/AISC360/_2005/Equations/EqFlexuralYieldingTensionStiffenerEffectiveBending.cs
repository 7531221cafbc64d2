/*
 * Divides M_strip by B_eff, optionally scaled by a factor, and logs the result under the M_pS
 * symbol when logging is active. The arithmetic matches the M_strip/B_eff equation whose result is
 * labelled M_unsymPlainStrip; only the logged result symbol differs. Each Calc overload computes
 * first, then calls WriteToLog only if IsLogginActive returns true. WriteToLog selects its
 * template via MustApplyTimesFactor, and the two-argument overload reaches it with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingTensionStiffenerEffectiveBending : EqEquation
    {
        /// <summary>
        /// Writes one log entry from an already computed Result, showing the symbolic form and then
        /// the substituted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_strip, double B_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot 6 names the result as M_pS, slot 7 holds the factor in both halves, and
                // slots 8 to 12 hold the divisor names, their values and the result.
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pS),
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
                // Same layout without the factor, so every index from 7 on is one lower.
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pS),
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
            // Example: TimesFactor 0.9, M_strip 40 and B_eff 8 give 0.9 * 5 = 4.5. A B_eff of zero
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
            // Example: M_strip 40 and B_eff 8 give 5.
            double Result = M_strip / B_eff;

            if (IsLogginActive())
            {
                // A factor of 1 keeps both overloads on one logging path.
                WriteToLog(1, M_strip, B_eff, Result);
            }

            return Result;
        }
    }
}
