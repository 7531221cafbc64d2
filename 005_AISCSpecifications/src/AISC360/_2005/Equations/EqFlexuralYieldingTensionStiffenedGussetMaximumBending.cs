/*
 * Picks a governing value from three inputs, M_pS, M_pT and M_pC, through MathEx.Max, optionally
 * scales it, and logs the result as a three-way max expression. Both Calc overloads compute first
 * and call WriteToLog only when IsLogginActive returns true. WriteToLog chooses between the
 * factored and the plain template via MustApplyTimesFactor, and the three-argument overload passes
 * a factor of 1. The inputs are displayed under the symbols that other equations here use for
 * their results, including M_unsymPlainStrip for M_pT.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Stateless; each overload depends only on its arguments.
    /// </summary>
    public class EqFlexuralYieldingTensionStiffenedGussetMaximumBending : EqEquation
    {
        /// <summary>
        /// Only formats an already computed Result; the order M_pS, M_pT, M_pC matches the Max call
        /// so the logged expression mirrors the arithmetic.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pS, double M_pT, double M_pC, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol slots 8 to 10 pair with value slots 11 to 13 in the same order, and the
                // factor in slot 7 appears in both halves. M_pT is labelled M_unsymPlainStrip.
                AddEquationToLog(
                    "{6} = {7} * (max({8}, {9}, {10})) = {7} * (max({11}, {12}, {13})) = {5}{14}{5}",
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        M_pS.ToSmartString(DataType.UnitDimensionless),
                        M_pT.ToSmartString(DataType.UnitDimensionless),
                        M_pC.ToSmartString(DataType.UnitDimensionless),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
            else
            {
                // Without the factor every index from 7 on drops by one: symbols use 7 to 9 and
                // values 10 to 12.
                AddEquationToLog(
                    "{6} = max({7}, {8}, {9}) = max({10}, {11}, {12}) = {5}{13}{5}",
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        M_pS.ToSmartString(DataType.UnitDimensionless),
                        M_pT.ToSmartString(DataType.UnitDimensionless),
                        M_pC.ToSmartString(DataType.UnitDimensionless),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double M_pS, double M_pT, double M_pC)
        {
            // MathEx.Max is evaluated over all three inputs before scaling, so the factor changes
            // the size of the result and not which input governs.
            double Result = TimesFactor * MathEx.Max(M_pS, M_pT, M_pC);

            // The result is final before logging, so enabling or disabling the log cannot change
            // it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pS, M_pT, M_pC, Result);
            }

            return Result;
        }
        public static double Calc(double M_pS, double M_pT, double M_pC)
        {
            // This is the unscaled form of the same three-way choice.
            double Result = MathEx.Max(M_pS, M_pT, M_pC);

            if (IsLogginActive())
            {
                // A factor of 1 keeps this overload on the shared formatter.
                WriteToLog(1, M_pS, M_pT, M_pC, Result);
            }

            return Result;
        }
    }
}
