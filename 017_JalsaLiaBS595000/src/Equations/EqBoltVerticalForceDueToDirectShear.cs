/*
 * Spreads a resultant vertical load F_v over the bolts for direct shear, using one of two formulas
 * chosen by the bolt layout. A caller first passes the layout flag to Condition, which returns it
 * unchanged and logs it. It then calls CalcTrue (F_v/n) for a single line of bolts or CalcFalse
 * (F_v/(2*n)) otherwise. Each calculation has an overload taking a TimesFactor multiplier, and the
 * overload without it logs with a factor of 1. A log entry is written only when IsLogginActive()
 * is true, and the returned value is the same either way.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations {
    // Name: EqBoltVerticalForceDueToDirectShear
    // NameSpace: JalsaLia.BS5950_00.Equations
    // Apollo Number: D.13
    /// <summary>
    /// F_v is resultant vertical load on connection due to dead and imposed loads including effect of eccentricity.
    /// n is number of bolts.
    /// IsSingleLineOfBolts: True - single-line of bolts. False - bolts arranged in more than one row.
    /// </summary>
    public class EqBoltVerticalForceDueToDirectShear : EqEquation {
        /// <summary>
        /// Logs the layout test as a boolean outcome; unlike the calculation logs it carries no
        /// factor and passes an empty reference string.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result) {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(155),
                        IsSingleLineOfBolts.ToString(),
                        Convert.ToString(Result)},
                    "", EQuationPriority.Low);
        }
        /// <summary>
        /// Placeholders {0} to {5} take the six leading marker tokens, and from {6} on come the
        /// result name, then the symbol names, then the formatted values, so adding an argument
        /// shifts every later index.
        /// </summary>
        static private void WriteCalcTrueToLog(double TimesFactor, double F_v, int n, double Result) {
            // When MustApplyTimesFactor is false for the given factor, the factor term is left out
            // of the printed equation.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(120),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(125), Nomenclature.DisplayName(250),
                        F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(120),
                        Nomenclature.DisplayName(125), Nomenclature.DisplayName(250),
                        F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
        }
        /// <summary>
        /// Same argument layout as the single-line log, but it prints 2*n in the denominator, so
        /// both branches must stay in step with CalcFalse.
        /// </summary>
        static private void WriteCalcFalseToLog(double TimesFactor, double F_v, int n, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(120),
                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(125), Nomenclature.DisplayName(250),
                        F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(120),
                        Nomenclature.DisplayName(125), Nomenclature.DisplayName(250),
                        F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(n), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "BCSA-JSCSC p16, BCSA-JSCMC p77", EQuationPriority.Low);
        }
        /// <summary>
        /// Returns the flag as is; calling it records the chosen branch in the log ahead of the
        /// formula's own entry.
        /// </summary>
        static public bool Condition(bool IsSingleLineOfBolts) {
            // Result of equation
            bool result = IsSingleLineOfBolts;

            // Write equation to log
            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);

            // return result
            return result;
        }
        /// <summary>
        /// Example: F_v = 100 and n = 4 give 25 per bolt. With n = 0 the int is converted to
        /// double, so the division yields infinity, or NaN when F_v is also 0, rather than
        /// throwing.
        /// </summary>
        static public double CalcTrue(double F_v, int n) {
            // Result of equation
            double result = F_v / n;

            // Write equation to log
            if (IsLogginActive())
                WriteCalcTrueToLog(1, F_v, n, result);

            // return result
            return result;
        }
        /// <summary>
        /// Evaluated as (TimesFactor*F_v)/n, which equals the factor times F_v/n; TimesFactor =
        /// 1.2, F_v = 100 and n = 4 give 30.
        /// </summary>
        static public double CalcTrue(double TimesFactor, double F_v, int n) {
            // Result of equation
            double result = TimesFactor * F_v / n;

            // Write equation to log
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, F_v, n, result);

            // return result
            return result;
        }
        /// <summary>
        /// 2*n is computed in int arithmetic before conversion; F_v = 100 and n = 4 give 100/8 =
        /// 12.5, half the single-line share.
        /// </summary>
        static public double CalcFalse(double F_v, int n) {
            // Result of equation
            double result = F_v / (2 * n);

            // Write equation to log
            if (IsLogginActive())
                WriteCalcFalseToLog(1, F_v, n, result);

            // return result
            return result;
        }
        /// <summary>
        /// Uses the same factored ordering as the single-line overload; TimesFactor = 1.2, F_v =
        /// 100 and n = 4 give 120/8 = 15.
        /// </summary>
        static public double CalcFalse(double TimesFactor, double F_v, int n) {
            // Result of equation
            double result = TimesFactor * F_v / (2 * n);

            // Write equation to log
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, F_v, n, result);

            // return result
            return result;
        }
    }
}
