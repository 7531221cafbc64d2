using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFinPlateBoltsGroupShearInertia : EqEquation
    {
        #region if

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
        /// Writes the single-line formula. Each {1}2{1} pair wraps the exponent 2 in the token at
        /// index 1. The result is formatted with DataType 33, while p_1 uses DataType 8.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, int n_1, double p_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/12*{8}*({8}{1}2{1} - 1)*{9}{1}2{1}) = {7} * (1/12*{10}*({10}{1}2{1} - 1)*{11}{1}2{1}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(248), // I
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(405), // p_1
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            DoubleExtension.ToSmartString(Result,  (DataType)33, "{2}[", "]{2}") // Result
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/12*{7}*({7}{1}2{1} - 1)*{8}{1}2{1} = 1/12*{9}*({9}{1}2{1} - 1)*{10}{1}2{1} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(248), // I
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(405), // p_1
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            DoubleExtension.ToSmartString(Result,  (DataType)33, "{2}[", "]{2}") // Result
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
        }

        #endregion

        #region else

        /// <summary>
        /// Writes the other-case formula. p_2 appears only in the first term, so its symbol and
        /// value get their own slots between n_1 and p_1 in both templates.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, int n_1, double p_2, double p_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*{9}{1}2{1} + 1/6*{8}*({8}{1}2{1} - 1)*{10}{1}2{1}) = {7} * ({11}/2*{12}{1}2{1} + 1/6*{11}*({11}{1}2{1} - 1)*{13}{1}2{1}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(248), // I
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(409), // p_2
                            Nomenclature.DisplayName(405), // p_1
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(p_2,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_2 := p_2
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            DoubleExtension.ToSmartString(Result,  (DataType)33, "{2}[", "]{2}") // Result
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*{8}{1}2{1} + 1/6*{7}*({7}{1}2{1} - 1)*{9}{1}2{1} = {10}/2*{11}{1}2{1} + 1/6*{10}*({10}{1}2{1} - 1)*{12}{1}2{1} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(248), // I
                            Nomenclature.DisplayName(369), // n_1
                            Nomenclature.DisplayName(409), // p_2
                            Nomenclature.DisplayName(405), // p_1
                            Convert.ToString(n_1), // n_1
                            DoubleExtension.ToSmartString(p_2,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_2 := p_2
                            DoubleExtension.ToSmartString(p_1,  (DataType)8, "{2}[", "]{2}"), // DataType.Length p_1 := p_1
                            DoubleExtension.ToSmartString(Result,  (DataType)33, "{2}[", "]{2}") // Result
                },
                "SCI P358 p.115", EQuationPriority.Medium);
            }
        }

        #endregion

        #region  Methods

        /// <summary>
        /// Returns the flag unchanged and logs it when logging is active.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {

            var result = IsSingleLineOfBolts;

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }
        /// <summary>
        /// I = n_1·(n_1² − 1)·p_1² / 12. Writing 1.0 / 12.0 keeps the fraction from integer
        /// division, which would give 0. Example: n_1 = 4, p_1 = 70 gives 4·15·4900 / 12 = 24500.
        /// n_1 = 0 or 1 gives 0.
        /// </summary>
        public static double CalcTrue(int n_1, double p_1)
        {

            var result = 1.0 / 12.0 * n_1 * (Math.Pow(n_1, 2) - 1) * Math.Pow(p_1, 2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, n_1, p_1, result);
            return result;
        }
        /// <summary>
        /// The factor is applied before the division by 12; the product is the same as scaling the
        /// plain result.
        /// </summary>
        public static double CalcTrue(double TimesFactor, int n_1, double p_1)
        {

            var result = TimesFactor * 1.0 / 12.0 * n_1 * (Math.Pow(n_1, 2) - 1) * Math.Pow(p_1, 2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, n_1, p_1, result);
            return result;
        }
        /// <summary>
        /// I = (n_1 / 2)·p_2² + n_1·(n_1² − 1)·p_1² / 6. The 2.0 keeps n_1 / 2 fractional, so n_1 =
        /// 3 gives 1.5 rather than 1. Example: n_1 = 4, p_2 = 60, p_1 = 70 gives 7200 + 49000 =
        /// 56200. The second term is twice the single-line value for the same n_1 and p_1.
        /// </summary>
        public static double CalcFalse(int n_1, double p_2, double p_1)
        {

            var result = n_1 / 2.0 * Math.Pow(p_2, 2) + (1.0 / 6.0) * n_1 * (Math.Pow(n_1, 2) - 1) * Math.Pow(p_1, 2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, n_1, p_2, p_1, result);
            return result;
        }
        /// <summary>
        /// The factor multiplies the whole sum, not just one of the two terms.
        /// </summary>
        public static double CalcFalse(double TimesFactor, int n_1, double p_2, double p_1)
        {

            var result = TimesFactor * (n_1 / 2.0 * Math.Pow(p_2, 2) + (1.0 / 6.0) * n_1 * (Math.Pow(n_1, 2) - 1) * Math.Pow(p_1, 2));

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_1, p_2, p_1, result);
            return result;
        }
        #endregion
    }
}
