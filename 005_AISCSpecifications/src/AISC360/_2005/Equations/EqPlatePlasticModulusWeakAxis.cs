/*
 * Computes L times t_p squared divided by four, optionally scaled by TimesFactor, and logs it
 * under the Z_pc symbol with the result formatted as a volume. Each Calc overload evaluates the
 * expression, then calls WriteToLog only when IsLogginActive is true. WriteToLog uses
 * MustApplyTimesFactor to choose between a template that wraps the expression in the factor and
 * one that shows it bare. The entry is logged at Low priority with an empty reference string.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlatePlasticModulusWeakAxis : EqEquation
    {
        /// <summary>
        /// The symbols for L and t_p fill {8} and {9} in the factored template but {7} and {8} in
        /// the bare one, so the values that follow shift by one as well.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_pc),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                            L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Volume, "{2}[", "]{2}") },
                            "",
                            EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_pc),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Volume, "{2}[", "]{2}") },
                "",
                EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double L, double t_p)
        {
            // Example: L 10 and t_p 0.5 give 10 * 0.25 / 4 = 0.625. Doubling t_p to 1.0 quadruples
            // the result to 2.5, while doubling L only doubles it. Squaring with Math.Pow makes a
            // negative t_p give the same result as its magnitude.
            double Result = TimesFactor * (L * Math.Pow(t_p, 2.0) / 4.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L, t_p, Result);
            }

            return Result;
        }

        public static double Calc(double L, double t_p)
        {
            // Unscaled form. It passes 1.0 so the log goes through the same format choice.
            double Result = L * Math.Pow(t_p, 2.0) / 4.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, L, t_p, Result);
            }

            return Result;
        }
    }
}
