/*
 * Determines an effective fillet weld length through a two-way test. Condition checks whether the
 * length-to-size ratio exceeds 100; CalcTrue scales L_w by Beta, and CalcFalse returns L_w as is.
 * The outcome of Condition therefore tells which of the two results applies. Each public method
 * logs its own step through a private writer when logging is active, giving a trace of the test
 * and then the chosen calculation. Overloads with TimesFactor multiply the result, while the
 * others pass 1.0 and let MustApplyTimesFactor in the writer decide whether the factor appears.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqFilletWeldEffectiveLength : EqEquation
    {
        /// <summary>
        /// Logs the ratio test three ways: in symbolic form, with the substituted values, and as
        /// its boolean outcome, which Convert.ToString renders as True or False. Unlike the
        /// calculation entries, it has no reference text.
        /// </summary>
        private static void WriteConditionToLog(double L_w, double w_size, bool Result)
        {
            
            AddEquationToLog("({6}/{7})>100.0{3} ® {3}({8}/{9})>100.0{3} ® {3}{5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size),
                    L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result)
                    },
                    "", EQuationPriority.Low);            
        }

        /// <summary>
        /// Both branches cite Sec. J2.2b. In the factored branch, TimesFactor takes {7}, which
        /// moves every symbol and value up by one index.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Beta, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                    AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                        new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_we),
                    TimesFactor.ToSmartString(DataType.Integer),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    Beta.ToSmartString(DataType.Integer), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                        "Sec. J2.2b", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~" ,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_we),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    Beta.ToSmartString(DataType.Integer), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. J2.2b", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Logs the unscaled branch, where the effective length equals L_w, or L_w times
        /// TimesFactor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_we),
                    TimesFactor.ToSmartString(DataType.Integer),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. J2.2b", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_we),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. J2.2b", EQuationPriority.Low);

            }
        }

        public static bool Condition(double L_w, double w_size)
        {
            // The comparison is strict, against 100 plus MathEx.ZERO. Under double division, a
            // w_size of zero with positive L_w gives infinity and the test is true, while 0/0
            // gives NaN and the test is false. Example: L_w 60 and w_size 0.25 give 240, which
            // exceeds 100, so the result is true.
            bool Result = ((L_w / w_size) > 100.0 + MathEx.ZERO);
            if (IsLogginActive())
            {
                WriteConditionToLog(L_w, w_size, Result);
            }

            return Result;
        }

        public static double CalcTrue(double Beta, double L_w)
        {
            // Example: Beta 0.9 and L_w 60 give L_we 54. Beta comes from the caller and is not
            // checked here.
            double L_we = Beta * L_w;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, Beta, L_w, L_we);
            }
            return L_we;
        }

        public static double CalcTrue(double TimesFactor, double Beta, double L_w)
        {
            // The factor multiplies Beta*L_w, so TimesFactor 2 with the example above gives 108.
            double L_we = TimesFactor * Beta * L_w;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Beta, L_w, L_we);
            }
            return L_we;
        }

        public static double CalcFalse(double L_w)
        {
            // Returns L_w unchanged, while still writing a log entry for this branch of the test.
            double L_we = L_w;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, L_w, L_we);
            }
            return L_we;
        }

        public static double CalcFalse(double TimesFactor, double L_w)
        {
            double L_we = TimesFactor * L_w;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, L_w, L_we);
            }
            return L_we;
        }
    }
}
