/*
 * Chooses between two ways of getting a prorated prying coefficient, computes each of them, and
 * logs every step when logging is active. Condition passes the tributary-length flag straight
 * through. A caller then uses either CalcTrue, which takes the interior value Q_int as it is, or
 * CalcFalse, which averages two exterior values and n − 2 interior values over n. Each calculation
 * has an overload with a factor and one without, and the one without passes 1 to the shared log
 * writers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqPryingActionCoefficientProrated : EqEquation
    {

        /// <summary>
        /// Logs the condition flag and its outcome at low priority, with an empty reference.
        /// </summary>
        private static void WriteConditionToLog(bool HasEqualTributaryLengthsForExtAndInt, bool Result)
        {

            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(70),
                HasEqualTributaryLengthsForExtAndInt.ToString(),
                Convert.ToString(Result)
            }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// The result always equals the input, so the only effect beyond returning it is the log
        /// entry.
        /// </summary>
        public static bool Condition(bool HasEqualTributaryLengthsForExtAndInt)
        {
            bool result = HasEqualTributaryLengthsForExtAndInt;
            if (IsLogginActive()) WriteConditionToLog(HasEqualTributaryLengthsForExtAndInt, result);
            return result;
        }

        /// <summary>
        /// Writes the equation for the true branch; when a factor is applied, the log shows it as
        /// factor × Q_int.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Q_int, double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(62),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(63),

                Q_int.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(62),
                Nomenclature.DisplayName(63),

                Q_int.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Low);
        }
        public static double CalcTrue( double Q_int)
        {
            double result = Q_int;
            if (IsLogginActive()) WriteCalcTrueToLog(1, Q_int, result);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double Q_int)
        {
            double result = TimesFactor * Q_int;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Q_int, result);
            return result;
        }

        /// <summary>
        /// In both templates the symbol for n appears twice: once in the count of interior
        /// positions (n − 2) and once as the divisor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Q_ext, double n, double Q_int, double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((2*{8} + ({9} - 2)*{10})/{9}) = {7} * ((2*{11} + ({12} - 2)*{13})/{12}) = {5}{14}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(62),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(64),
                Nomenclature.DisplayName(25),
                Nomenclature.DisplayName(63),

                Q_ext.ToSmartString(),
                n.ToSmartString(),
                Q_int.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (2*{7} + ({8} - 2)*{9})/{8} = (2*{10} + ({11} - 2)*{12})/{11} = {5}{13}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(62),
                Nomenclature.DisplayName(64),
                Nomenclature.DisplayName(25),
                Nomenclature.DisplayName(63),

                Q_ext.ToSmartString(),
                n.ToSmartString(),
                Q_int.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Low);
        }

        public static double CalcFalse(double Q_ext, double n, double Q_int)
        {
            // Example: Q_ext 10, n 4 and Q_int 6 give (20 + 12)/4 = 8. With n equal to 2 the
            // interior term drops out and the result is Q_ext. An n of 0 gives an infinite or NaN
            // double.
            double result = (2 * Q_ext + (n - 2) * Q_int) / n;
            if (IsLogginActive()) WriteCalcFalseToLog(1, Q_ext, n, Q_int, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double Q_ext, double n, double Q_int)
        {
            // The factor multiplies the numerator before the division by n, which gives the same
            // value as scaling the whole average.
            double result = TimesFactor * (2 * Q_ext + (n - 2) * Q_int) / n;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Q_ext, n, Q_int, result);
            return result;
        }
    }
}
