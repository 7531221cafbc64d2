/*
 * Computes a beta factor for a fin plate bolt group in shear, with one formula for a single line
 * of bolts and another for the other case. Condition returns the single-line flag unchanged and
 * logs it. CalcTrue holds the single-line formula and CalcFalse the other; each comes as a plain
 * overload and as one scaled by TimesFactor. The plain overloads log as though the factor were
 * 1.0. Each method computes its result first and only then, if equation logging is active, writes
 * the formula, symbols and substituted values to the shared equation log, so logging never changes
 * the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFinPlateBoltsGroupShearBetaFactor : EqEquation
    {
        #region if

        /// <summary>
        /// Records the single-line decision at medium priority with an empty reference string,
        /// unlike the calculation entries that carry a reference text.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(264),
                            IsSingleLineOfBolts.ToString(), // IsSingleLineOfBolts
                            Convert.ToString(Result)
            }, "", EQuationPriority.Medium);
        }

        #endregion

        #region then

        /// <summary>
        /// Writes the single-line formula twice, once in symbols and once with numbers.
        /// MustApplyTimesFactor decides whether TimesFactor is shown as a leading multiplier.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double z, int n_1, double p_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are formatting tokens that the template refers to,
                // such as {5} around the result, so named values start at index 6. Inserting
                // TimesFactor at index 7 shifts every later placeholder up by one.
                AddEquationToLog("{6} = {7} * ((6*{8})/({9}*({9} + 1)*{10})) = {7} * ((6*{11})/({12}*({12} + 1)*{13})) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(70), // Beta_f
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(525), // z
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(405), // p_1
                            DoubleExtension.ToSmartString(z,  (DataType)8, "{2}[", "]{2}"), // DataType.Length z := z
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            DoubleExtension.ToSmartString(Result)
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
            else
            {
                // Same entry without the factor, so each placeholder index after {6} is one lower
                // than in the branch above.
                AddEquationToLog("{6} = (6*{7})/({8}*({8} + 1)*{9}) = (6*{10})/({11}*({11} + 1)*{12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(70), // Beta_f
                            Nomenclature.DisplayName(525), // z
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(405), // p_1
                            DoubleExtension.ToSmartString(z,  (DataType)8, "{2}[", "]{2}"), // DataType.Length z := z
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            DoubleExtension.ToSmartString(Result)
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
        }

        #endregion

        #region else

        /// <summary>
        /// The parameters run z, p_1, n_1, I, which is not the order of the single-line writer. The
        /// array follows that order so each placeholder receives its own value.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double z, double p_1, int n_1, double I, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8}*{9})*({10} - 1))/(2*{11})) = {7} * ((({12}*{13})*({14} - 1))/(2*{15})) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(70), // Beta_f
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(525), // z
                            Nomenclature.DisplayName(405), // p_1
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(247), // I
                            DoubleExtension.ToSmartString(z,  (DataType)8, "{2}[", "]{2}"), // DataType.Length z := z
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(I,  (DataType)25, "{2}[", "]{2}"), // I
                            DoubleExtension.ToSmartString(Result)
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (({7}*{8})*({9} - 1))/(2*{10}) = (({11}*{12})*({13} - 1))/(2*{14}) = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(70), // Beta_f
                            Nomenclature.DisplayName(525), // z
                            Nomenclature.DisplayName(405), // p_1
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(247), // I
                            DoubleExtension.ToSmartString(z,  (DataType)8, "{2}[", "]{2}"), // DataType.Length z := z
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(I,  (DataType)25, "{2}[", "]{2}"), // I
                            DoubleExtension.ToSmartString(Result)
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
        }

        #endregion

        #region  Methods

        /// <summary>
        /// Returns the flag unchanged; the only work here is recording the decision when logging is
        /// active.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {

            var result = IsSingleLineOfBolts;

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }
        /// <summary>
        /// Single-line case: 6·z / (n_1·(n_1 + 1)·p_1. The 1.0 keeps the product in double
        /// arithmetic rather than int. Example: z = 50, n_1 = 4, p_1 = 70 gives 300 / 1400 ≈ 0.214.
        /// n_1 = 0 or p_1 = 0 divides a double by zero, which gives infinity or NaN instead of
        /// throwing.
        /// </summary>
        public static double CalcTrue(double z, int n_1, double p_1)
        {

            var result = 6 * z / (n_1 * (n_1 + 1.0) * p_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, z, n_1, p_1, result);
            return result;
        }
        /// <summary>
        /// Same formula multiplied by TimesFactor. With TimesFactor = 1.0 it equals the plain
        /// overload, and it passes the actual factor on to the log.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double z, int n_1, double p_1)
        {

            var result = TimesFactor * (6 * z) / (n_1 * (n_1 + 1.0) * p_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, z, n_1, p_1, result);
            return result;
        }
        /// <summary>
        /// Multi-line case: z·p_1·(n_1 − 1) / (2·I). Example: z = 50, p_1 = 70, n_1 = 4, I = 100000
        /// gives 10500 / 200000 = 0.0525. n_1 = 1 gives 0, and I = 0 gives infinity or NaN.
        /// </summary>
        public static double CalcFalse(double z, double p_1, int n_1, double I)
        {

            var result = z * p_1 * (n_1 - 1.0) / (2 * I);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, z, p_1, n_1, I, result);
            return result;
        }
        /// <summary>
        /// The factor multiplies the numerator before the division, which gives the same value as
        /// scaling the final result.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double z, double p_1, int n_1, double I)
        {

            var result = TimesFactor * (z * p_1 * (n_1 - 1.0)) / (2 * I);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, z, p_1, n_1, I, result);
            return result;
        }
        #endregion
    }
}
