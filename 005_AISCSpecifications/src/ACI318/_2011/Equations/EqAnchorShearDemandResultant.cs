/*
 * Combines the two orthogonal factored shear components on an anchor into their vector resultant,
 * optionally scaled by TimesFactor. Each overload takes the square root of the sum of squares.
 * Then, if logging is active, it passes inputs and result to the writer, which prints the
 * substituted formula with force units and cites Sec. D.6.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Resultant factored shear on an anchor from its two orthogonal components, (V_uad^2 + V_uat^2)^1/2.
    /// </summary>
    public class EqAnchorShearDemandResultant : EqEquation
    {
        /// <summary>
        /// Chooses the scaled or plain template through MustApplyTimesFactor. Both components and
        /// the result are printed as forces.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V_uad, double V_uat, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_ua), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_uad), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_uat), V_uad.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_uat.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Sec. D.6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_uad), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_uat), V_uad.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_uat.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Sec. D.6", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double V_uad, double V_uat)
        {
            // Squaring makes the signs of V_uad and V_uat irrelevant; for example, 3 kip and -4
            // kip give 5 kip. Components of magnitude around 1e154 or more overflow their squares
            // to infinity, so the result becomes infinity.
            double Result = TimesFactor * (Math.Sqrt(V_uad * V_uad + V_uat * V_uat));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V_uad, V_uat, Result);
            return Result;
        }

        public static double Calc(double V_uad, double V_uat)
        {
            // Unscaled form. With both components zero the result is exactly zero, and with one
            // zero it is the magnitude of the other.
            double Result = Math.Sqrt(V_uad * V_uad + V_uat * V_uat);
            if (IsLogginActive())
                WriteCalcToLog(1, V_uad, V_uat, Result);
            return Result;
        }
    }
}
