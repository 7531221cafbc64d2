/*
 * Computes a design flexural strength as φ/Ω times Mn in kip-in, optionally scaled by a factor,
 * and records the working in the equation log. Each public Calc overload computes the value first.
 * Then, only if logging is active, it hands every input and the result to the private WriteToLog,
 * which writes one of two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// MEP equations
    /// </summary>
    public class EqMEPColumnFlexuralYieldingStrength : EqEquation
    {
        /// <summary>
        /// Equation as variables
        /// </summary>
        /// <param name="PhiOmega">φ/Ω</param>
        /// <param name="M_n">Mn kipin</param>
        /// <param name="Result">Design strength kipin</param>
        /// <param name="TimesFactor">Make Positive</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double M_n, double Result)
        {
            // The base class helper chooses between the template that shows the factor as a
            // leading multiplier and the plain product.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index the array: the six fixed markers fill {0} to {5}, so symbol
                // names start at {6}, and {5} brackets the result.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(576), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(448), PhiOmega.ToSmartString(), M_n.ToSmartString(DataType.Moment_Large), Result.ToSmartString(DataType.Moment_Large) }, "DG4 Eq. 3.21", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(576), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(448), PhiOmega.ToSmartString(), M_n.ToSmartString(DataType.Moment_Large), Result.ToSmartString(DataType.Moment_Large) }, "DG4 Eq. 3.21", EQuationPriority.High);
            }
        }


        /// <summary>
        /// MEP 4-Bolts
        /// </summary>
        /// <param name="PhiOmega">φ/Ω</param>
        /// <param name="M_n">Mn kipin</param>
        /// <param name="TimesFactor">Make Positive</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double PhiOmega, double M_n )
        {
            // Example: factor -1, φ/Ω 0.9 and Mn 1000 give -900.
            double Result = TimesFactor * (PhiOmega* M_n);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, M_n, Result);
            }
            return Result;
        }

        /// <summary>
        /// MEP 4-Bolts
        /// </summary>
        /// <param name="PhiOmega">φ/Ω</param>
        /// <param name="M_n">Mn kipin</param>
        /// <returns></returns>
        public static double Calc( double PhiOmega, double M_n)
        {
            // With no factor, 0.9 and 1000 give 900; inputs are not checked, so NaN or infinity
            // pass straight through.
            double Result = PhiOmega * M_n;

            if (IsLogginActive())
            {
                // A factor of 1 is passed, matching the unscaled result computed above.
                WriteToLog(1, PhiOmega, M_n, Result);
            }
            return Result;
        }

    }
}
