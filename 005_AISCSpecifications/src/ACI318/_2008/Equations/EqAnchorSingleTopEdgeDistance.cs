/*
 * Gives the top edge distance of the projected tension failure area as the smaller of c_a and
 * 1.5*h_ef. Condition runs the c_a < 1.5*h_ef test. CalcTrue returns c_a and CalcFalse returns
 * 1.5*h_ef, so a caller picks one of them from that test; the class does not enforce the order.
 * Every public method computes its value the same way whether or not logging is active. When
 * IsLogginActive is true, it also writes the formula, the symbols and the substituted values to
 * the equation log, cited to Sec. D.5.2.1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Top edge distance of the projected tension failure area, limited to 1.5h_ef (ACI 318-08 D.5.2.1).
    /// </summary>
    public class EqAnchorSingleTopEdgeDistance : EqEquation
    {
        /// <summary>
        /// Logs the test as a chain: the symbolic form, then the form with c_a and h_ef as length
        /// strings, then the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double c_a, double h_ef, bool Result)
        {
            // Slots 0 to 5 of the array are the same fixed tokens in every log call of these
            // classes, so symbol names and values start at placeholder {6}.
            AddEquationToLog("{6} < 1.5*{7}{3} ® {3}{8} < 1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), c_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.5.2.1", EQuationPriority.High);
        }

        /// <summary>
        /// Example: with h_ef = 8 in, 1.5*h_ef = 12 in, so c_a = 10 in gives true and c_a = 15 in
        /// gives false.
        /// </summary>
        public static bool Condition(double c_a, double h_ef)
        {
            // The comparison is strict, so c_a equal to 1.5*h_ef goes to CalcFalse; both branches
            // yield the same length there.
            bool Result = c_a < 1.5 * h_ef;
            // Logging is a side effect only; the returned value does not depend on it.
            if (IsLogginActive())
                WriteConditionToLog(c_a, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// MustApplyTimesFactor chooses between the log line that shows the factor and the plain
        /// one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), c_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), c_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
        }

        /// <summary>
        /// The factored form scales the chosen length, e.g. TimesFactor 0.5 with c_a = 10 in gives
        /// 5 in.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_a)
        {
            double Result = TimesFactor * (c_a);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_a, Result);
            return Result;
        }

        /// <summary>
        /// Passes a factor of 1 to the log writer, which lets MustApplyTimesFactor select the plain
        /// log line.
        /// </summary>
        public static double CalcTrue(double c_a)
        {
            double Result = c_a;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_a, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
        }

        /// <summary>
        /// Example: h_ef = 8 in gives 12 in, or 6 in with TimesFactor 0.5.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            double Result = TimesFactor * (1.5 * h_ef);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored 1.5*h_ef, with factor 1 passed on for logging.
        /// </summary>
        public static double CalcFalse(double h_ef)
        {
            double Result = 1.5 * h_ef;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, h_ef, Result);
            return Result;
        }
    }
}
