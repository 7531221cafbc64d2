/*
 * Picks a governing value from M_pS and M_pC through MathEx.Max, optionally scales it by a factor,
 * and logs it as max(M_pS, M_pC) under the M_p symbol. Both Calc overloads compute before any
 * logging and call WriteToLog only when IsLogginActive returns true. WriteToLog chooses its
 * template through MustApplyTimesFactor, and the two-argument overload passes a factor of 1. It
 * mirrors the two-input max equation for M_pT, with M_pS taking M_pT's place.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingTensionStiffenedMaximumBending : EqEquation
    {
        /// <summary>
        /// Formats values already computed by Calc; argument order follows the Max operands.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pS, double M_pC, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor occupies slot 7 in both halves; M_pS and M_pC names are in slots 8
                // and 9, and their values in 10 and 11.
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pS),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        M_pS.ToSmartString(DataType.UnitDimensionless),
                        M_pC.ToSmartString(DataType.UnitDimensionless),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
            else
            {
                // Without the factor slot every later index is one lower, so this array and its
                // template must change together.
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pS),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        M_pS.ToSmartString(DataType.UnitDimensionless),
                        M_pC.ToSmartString(DataType.UnitDimensionless),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double M_pS, double M_pC)
        {
            // Scaling is applied after MathEx.Max chooses, so the factor never affects which input
            // governs.
            double Result = TimesFactor * MathEx.Max(M_pS, M_pC);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pS, M_pC, Result);
            }

            return Result;
        }
        public static double Calc(double M_pS, double M_pC)
        {
            // Unscaled form; the operand order matches the logged expression.
            double Result = MathEx.Max(M_pS, M_pC);

            if (IsLogginActive())
            {
                // Passing 1 lets this overload share the formatter.
                WriteToLog(1, M_pS, M_pC, Result);
            }

            return Result;
        }
    }
}
