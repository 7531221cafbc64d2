/*
 * Gives the design concrete breakout strength of one anchor in shear from phi and the nominal
 * breakout strength. Condition returns the high seismic design category flag unchanged and records
 * it. That flag decides whether the caller takes CalcTrue, which multiplies by 0.75, or CalcFalse,
 * the plain product. Every public method computes first and logs only when logging is active.
 * Overloads with TimesFactor scale the whole expression, and the others pass 1 to the shared log
 * writers.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Design concrete breakout strength of a single anchor in shear, phi*V_cb; in a high seismic design category 0.75*phi*V_cb (ACI 318-08 D.3.3.3).
    /// </summary>
    public class EqAnchorSingleShearConcreteBreakout : EqEquation
    {
        /// <summary>
        /// Logs the flag symbol, the flag value and the outcome, with each bool converted to text.
        /// </summary>
        private static void WriteConditionToLog(bool HighSeismicDesignCategory, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.HighSeismicDesignCategory), Convert.ToString(HighSeismicDesignCategory), Convert.ToString(Result) },
                "Sec. D.3.3.3", EQuationPriority.High);
        }

        public static bool Condition(bool HighSeismicDesignCategory)
        {
            // No test is done: Result is the input flag, so the log entry is the only thing this
            // adds.
            bool Result = HighSeismicDesignCategory;
            if (IsLogginActive())
                WriteConditionToLog(HighSeismicDesignCategory, Result);
            return Result;
        }

        /// <summary>
        /// N holds the nominal breakout strength V_cb and is formatted as a force, as is Result,
        /// while phi is printed as a plain number.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi, double N, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.75*{8}*{9}) = {7} * (0.75*{10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cb), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb), phi.ToSmartString(), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Sec. D.3.3.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.75*{7}*{8} = 0.75*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cb), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb), phi.ToSmartString(), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Sec. D.3.3.3", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double phi, double N)
        {
            // For phi = 0.7 and N = 50 the seismic value is 0.75*0.7*50 = 26.25, and with
            // TimesFactor 2 it is 52.5.
            double Result = TimesFactor * (0.75 * phi * N);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, phi, N, Result);
            return Result;
        }

        public static double CalcTrue(double phi, double N)
        {
            // Unscaled seismic form. The 1 handed to the log writer does not enter Result.
            double Result = 0.75 * phi * N;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, phi, N, Result);
            return Result;
        }

        /// <summary>
        /// Templates mirror the seismic ones without the 0.75 term and cite Table D.4.1.1 instead
        /// of Sec. D.3.3.3.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double phi, double N, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cb), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb), phi.ToSmartString(), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Table D.4.1.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cb), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb), phi.ToSmartString(), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Table D.4.1.1", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor, double phi, double N)
        {
            // For phi = 0.7 and N = 50 this gives 35. TimesFactor multiplies the whole product.
            double Result = TimesFactor * (phi * N);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi, N, Result);
            return Result;
        }

        public static double CalcFalse(double phi, double N)
        {
            // Unscaled non-seismic form. Result is computed before, and independently of, any
            // logging.
            double Result = phi * N;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, phi, N, Result);
            return Result;
        }
    }
}
