/*
 * Evaluates the prying coefficient α' = (1/(δ·(1+ρ)))·((t_c/t)² − 1), optionally scaled by a
 * multiplier, and records the substituted equation in the calculation log. Each Calc overload
 * computes the value, then calls WriteToLog only when IsLogginActive is true. The four-argument
 * overload passes a factor of 1. WriteToLog picks one of two templates depending on
 * MustApplyTimesFactor and tags the entry with the reference "p. 9-13".
 */
using System;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAlphaPrimaPrying : EqEquation
    {
        /// <summary>
        /// Write To Log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double DeltaPrying, double RhoPrying, double t_c, double t, double Result)
        {
            // In both templates {1} brackets the exponent 2. δ, ρ and the result are formatted
            // without a unit since they are ratios, while t_c and t carry length units.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((1/({8}*(1 + {9})))*(({10}/{11}){1}2{1} - 1)) = {7} * ((1/({12}*(1 + {13})))*(({14}/{15}){1}2{1} - 1)) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_prime),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.delta),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho_prying),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                        DeltaPrying.ToSmartString(),
                        RhoPrying.ToSmartString(),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    }, "p. 9-13");
                return;
            }
            // Without a shown factor every slot after {6} moves down by one, so {11}–{14} hold the
            // values and {15} holds the result.
            AddEquationToLog(
                "{6} = (1/({7}*(1 + {8})))*(({9}/{10}){1}2{1} - 1) = (1/({11}*(1 + {12})))*(({13}/{14}){1}2{1} - 1) = {5}{15}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_prime),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.delta),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho_prying),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    DeltaPrying.ToSmartString(),
                    RhoPrying.ToSmartString(),
                    t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                }, "p. 9-13");
        }

        /// <summary>
        /// Calculated coefficient α'.
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        /// <param name="DeltaPrying">Coefficient δ</param>
        /// <param name="RhoPrying">Prying ratio</param>
        /// <param name="t_c">Critical prying thickness</param>
        /// <param name="t">Thickness</param>
        public static double Calc(double TimesFactor, double DeltaPrying, double RhoPrying, double t_c, double t)
        {
            // Example: δ = 0.8, ρ = 1, t_c = 1.0, t = 0.8 gives 1/(0.8·2) = 0.625 times (1.25² −
            // 1) = 0.5625, so α' ≈ 0.352. When t equals t_c the result is 0, and when t exceeds
            // t_c it is negative. In double arithmetic, t = 0 or δ·(1+ρ) = 0 produces infinity or
            // NaN rather than an exception.
            var Result = TimesFactor * (1.0 / (DeltaPrying * (1 + RhoPrying)) * (Math.Pow(t_c / t, 2) - 1));
            if (IsLogginActive())
                WriteToLog(TimesFactor, DeltaPrying, RhoPrying, t_c, t, Result);
            return Result;
        }

        /// <summary>
        /// Calculated coefficient α'.
        /// </summary>
        /// <param name="DeltaPrying">Coefficient δ</param>
        /// <param name="RhoPrying">Prying ratio</param>
        /// <param name="t_c">Critical prying thickness</param>
        /// <param name="t">Thickness</param>
        public static double Calc(double DeltaPrying, double RhoPrying, double t_c, double t)
        {
            // Same expression without the multiplier. t_c and t must share a unit because only
            // their ratio enters the result.
            var Result = 1.0 / (DeltaPrying * (1 + RhoPrying)) * (Math.Pow(t_c / t, 2) - 1);
            if (IsLogginActive())
                WriteToLog(1, DeltaPrying, RhoPrying, t_c, t, Result);
            return Result;
        }
    }
}
