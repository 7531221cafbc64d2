/*
 * Picks a governing value from M_pT and M_pC through MathEx.Max, optionally scales it by a factor,
 * and logs it as a max expression when logging is active. Each Calc overload computes first and
 * then calls WriteToLog only if IsLogginActive returns true. WriteToLog selects its template
 * through MustApplyTimesFactor, and the two-argument overload passes a factor of 1. The inputs are
 * displayed under the same symbols that the plain-strip and rigid-interface equations use for
 * their results.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingTensionPlainMaximumBending : EqEquation
    {
        /// <summary>
        /// Only formats values already computed by Calc. Argument order here must match the order
        /// of the two Max operands so the log reads the same way as the arithmetic.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pT, double M_pC, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // M_pT is labelled with the M_unsymPlainStrip symbol rather than a symbol of its
                // own. Slots 8 and 9 carry the names and slots 10 and 11 carry the values.
                AddEquationToLog(
                    "{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_p),
                        TimesFactor.ToSmartString(DataType.UnitLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        M_pT.ToSmartString(DataType.UnitDimensionless),
                        M_pC.ToSmartString(DataType.UnitDimensionless),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
            else
            {
                // Without the factor every placeholder from 7 on moves down by one; keep this
                // array aligned with its template string.
                AddEquationToLog(
                    "{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        M_pT.ToSmartString(DataType.UnitDimensionless),
                        M_pC.ToSmartString(DataType.UnitDimensionless),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double M_pT, double M_pC)
        {
            // MathEx.Max runs before the multiplication, so the factor scales the chosen value and
            // has no influence on which input is chosen.
            double Result = TimesFactor * MathEx.Max(M_pT, M_pC);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pT, M_pC, Result);
            }

            return Result;
        }
        public static double Calc(double M_pT, double M_pC)
        {
            // This is the unscaled form; the operand order matches the logged max(...) expression.
            double Result = MathEx.Max(M_pT, M_pC);

            if (IsLogginActive())
            {
                // Logs with a factor of 1 so both overloads share one formatter.
                WriteToLog(1, M_pT, M_pC, Result);
            }

            return Result;
        }
    }
}
