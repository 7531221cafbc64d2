/*
 * Computes a minimum end-plate length as half of T, optionally multiplied by a factor. When
 * logging is active, it records the equation with the substituted values. Both Calc overloads
 * compute the result before handing it to WriteToLog, which picks the logged form.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateMinimumLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T, double Result)
        {
            // Chooses between the factored and the plain equation text. In both, array entries 0–5
            // are fixed markup tokens, and the symbol and values start at index 6.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a_min), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), T.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "p. 10-49", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a_min), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), T.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "p. 10-49", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Minimum length
        /// </summary>
        public static Double Calc(double TimesFactor, double T)
        {
            // For example, TimesFactor 2 and T 0.5 give 2 * 0.25 = 0.5.
            Double ret = TimesFactor * (T / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T, ret);
            }
            return ret;
        }

        /// <summary>
        /// Minimum length
        /// </summary>
        public static Double Calc(double T)
        {
            Double ret = T / 2;
            if (IsLogginActive())
            {
                // The factor 1 is passed so that MustApplyTimesFactor can choose the shorter
                // logged form.
                WriteToLog(1, T, ret);
            }
            return ret;
        }
    }
}
