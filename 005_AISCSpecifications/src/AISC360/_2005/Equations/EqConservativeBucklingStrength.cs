/*
 * Computes a conservative stress as the product of the yield stress F_y and the factor Q,
 * optionally scaled by TimesFactor, and records the substituted equation in the design log when
 * logging is active. Both Calc overloads compute the value first and only then call WriteToLog, so
 * the log always shows the number actually returned; the single-factor overload sends 1.0 as
 * TimesFactor. WriteToLog picks one of two display templates and fills the numbered placeholders
 * from an array whose positions must match the template.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{

    /// <summary>
    /// <p>Let F_y∙Q = 50∙1. See &lt;&lt;Val&gt;&gt;.</p>
    /// <p>Let F_y∙Q. &#60;&#60;Result&#62;&#62;.</p>
    /// </summary>
    public class EqConservativeBucklingStrength : EqEquation
    {
        /// <summary>
        /// Builds the log entry for F_cr = F_y*Q, tagged with page reference "p. 9-8" and low
        /// priority; Result is only displayed, never recomputed here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double Qfactor, double Result)
        {
            // MustApplyTimesFactor decides which template is used; the scaled template shifts
            // every later placeholder by one, so adding a symbol means renumbering both arrays.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(216), //6// F_cr
                // (C) - Variable
                // (D) - Constant
                DoubleExtension.ToSmartString(TimesFactor, DataType.Integer), //7
                // (E) - Nomenclature Exceptional
                EquationNomenclatureAISC360.DisplayName(258), //8
                EquationNomenclatureAISC360.DisplayName(631), //9
                // (F) - Variable (Value Validation)
                DoubleExtension.ToSmartString(F_y, DataType.Stress, "{2}[", "]{2}"), //10
                DoubleExtension.ToSmartString(Qfactor,DataType.Integer), //11
                // (G) - Variable (Result Validation)
                DoubleExtension.ToSmartString(Result,DataType.Stress, "{2}[", "]{2}") //12
                    },
                    "p. 9-8", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(216), //6// F_cr
                  // (C) - Variable
                  // (D) - Constant
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(258), //7
                  EquationNomenclatureAISC360.DisplayName(631), //8
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(F_y, DataType.Stress, "{2}[", "]{2}"), //9
                  DoubleExtension.ToSmartString(Qfactor,DataType.Integer), //10
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Stress, "{2}[", "]{2}") //11
                    },
                    "p. 9-8", EQuationPriority.Low);
        }

        /// <summary>
        /// Scaled form, e.g. TimesFactor 2, F_y 50, Qfactor 1 gives 2 * (50 * 1) = 100.
        /// </summary>
        public static double Calc(double TimesFactor, double F_y, Double Qfactor)
        {
            // No range check is made: a zero or negative Qfactor passes straight through, and NaN
            // inputs propagate to the result and the log.
            double Returned = TimesFactor * (F_y * Qfactor);

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_y, Qfactor, Returned);

            return Returned;
        }

        /// <summary>
        /// Unscaled form, e.g. F_y 50 and Qfactor 1 give 50; it logs with TimesFactor 1.0 so the
        /// logger receives the same arguments as the scaled overload.
        /// </summary>
        public static double Calc(double F_y, Double Qfactor)
        {
            double Returned = F_y * Qfactor;

            if (IsLogginActive())
                WriteToLog(1.0, F_y, Qfactor, Returned);

            return Returned;
        }
    }
}
