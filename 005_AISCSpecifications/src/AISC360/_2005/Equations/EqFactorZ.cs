/*
 * Evaluates the cubic Z = 1.39 − 2.2(b/a) + 1.27(b/a)² − 0.25(b/a)³, optionally scaled by a
 * caller-supplied factor. When logging is active, it also records the formula, its symbolic and
 * numeric substitution, and the result. Both Calc overloads compute the value first and only then
 * pass it to WriteToLog, which picks one of two text templates through MustApplyTimesFactor. The
 * returned value is the same whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate factor Z</summary>
    public class EqFactorZ : EqEquation
    {
        /// <summary>
        /// Indices 0–5 of the argument array hold the six fixed marker strings, so {0}–{5} in a
        /// template refer to them and the symbol names and formatted numbers start at {6}.
        /// Inserting or removing an entry shifts every later index, so the template must be
        /// renumbered with it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double a, double Result)
        {
            // The branches differ only in whether the factor is printed. In the first template {7}
            // is the factor, so every name and value sits one index higher than in the else
            // template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.39 - 2.2*{8}/{9} + 1.27*({8}/{9}){1}2{1} - 0.25*({8}/{9}){1}3{1}) = {7} * (1.39 - 2.2*{10}/{11} + 1.27*({10}/{11}){1}2{1} - 0.25*({10}/{11}){1}3{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zfactor),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Coefficient),},
                "p. 15-3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.39 - 2.2*{7}/{8} + 1.27*({7}/{8}){1}2{1} - 0.25*({7}/{8}){1}3{1} = 1.39 - 2.2*{9}/{10} + 1.27*({9}/{10}){1}2{1} - 0.25*({9}/{10}){1}3{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zfactor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Coefficient),},
                "p. 15-3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculate factor Z 
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="b">The extension of the plate outstanding the brace toe</param>
        /// <param name="a">The extension of the plate outstanding the brace heel</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double b, double a)
        {
            // 2.2 * b / a evaluates as (2.2 * b) / a. Example with b/a = 0.5: 1.39 − 1.1 + 0.3175
            // − 0.03125 = 0.57625, then multiplied by TimesFactor. There is no guard on a, so a =
            // 0 gives NaN or infinity through double arithmetic.
            double Result = TimesFactor * (1.39 - 2.2 * b / a + 1.27 * Math.Pow(b / a, 2.0) - 0.25 * Math.Pow(b / a, 3.0));
            if (IsLogginActive()) { WriteToLog(TimesFactor, b, a, Result); }
            return Result;
        }
        /// <summary>
        /// Unscaled form: b = 0 returns 1.39, and b = a returns 1.39 − 2.2 + 1.27 − 0.25 = 0.21.
        /// All parameters are doubles, so only the argument count separates this from the
        /// three-argument overload.
        /// </summary>
        public static double Calc(double b, double a)
        {
            double Result = 1.39 - 2.2 * b / a + 1.27 * Math.Pow(b / a, 2.0) - 0.25 * Math.Pow(b / a, 3.0);
            // 1.0 is passed as the factor so one WriteToLog serves both overloads; which template
            // it prints then depends on MustApplyTimesFactor(1.0).
            if (IsLogginActive()) { WriteToLog(1.0, b, a, Result); }
            return Result;
        }
    }
}
