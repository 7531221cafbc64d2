/*
 * Multiplies phi by V_cpg, optionally scaled by a caller-supplied TimesFactor, to give the design
 * pryout strength of an anchor group in shear. Each Calc overload computes the result first. Only
 * then, and only when logging is active, does it hand all inputs and the result to the private
 * writer. The writer formats them into a substituted equation that cites Table D.4.1.1 and Sec.
 * D.4.3.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Design concrete pryout strength of an anchor group in shear, phi*V_cpg.
    /// </summary>
    public class EqAnchorGroupShearConcretePryout : EqEquation
    {
        /// <summary>
        /// Picks one of two templates: the scaled form when MustApplyTimesFactor accepts
        /// TimesFactor, otherwise the plain form. Slots {0} to {5} are the six fixed leading
        /// tokens, and display names start at {6}.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double phi, double V_cpg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cpg), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cpg), phi.ToSmartString(), V_cpg.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Table D.4.1.1, Sec. D.4.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cpg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cpg), phi.ToSmartString(), V_cpg.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Table D.4.1.1, Sec. D.4.3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double phi, double V_cpg)
        {
            // The product is only built, never checked: a zero or negative phi or V_cpg passes
            // straight through.
            double Result = TimesFactor * (phi * V_cpg);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, phi, V_cpg, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1 to the writer as TimesFactor. For example, phi 0.7 and V_cpg 40 kip give 28
        /// kip.
        /// </summary>
        public static double Calc(double phi, double V_cpg)
        {
            double Result = phi * V_cpg;
            if (IsLogginActive())
                WriteCalcToLog(1, phi, V_cpg, Result);
            return Result;
        }
    }
}
