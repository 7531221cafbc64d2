/*
 * Determines an effective fillet weld length with a ratio test at 300. Condition reports whether
 * L_w/w_size exceeds 300; CalcTrue then gives 180 times w_size, and CalcFalse gives L_w unchanged.
 * Condition's outcome tells which result applies. Each public method logs its own step through a
 * private writer when logging is active. TimesFactor overloads multiply the result, while the
 * plain overloads pass 1.0 and let MustApplyTimesFactor in the writer decide whether the factor is
 * shown. Calls share no state.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqFilletWeldEffectiveLengthCaseC : EqEquation
    {
        /// <summary>
        /// Logs the ratio test symbolically, then with the substituted values, then its boolean
        /// outcome as text. It has no reference and uses Low priority.
        /// </summary>
        private static void WriteConditionToLog(double L_w, double w_size, bool Result)
        {

            AddEquationToLog("({6}/{7})>300.0{3} ® {3}({8}/{9})>300.0{3} ® {3}{5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size),
                    L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result)
                    },
                    "", EQuationPriority.Low);
        }

        /// <summary>
        /// The constant 180.0 is written literally into both templates, so only w_size and the
        /// result are substituted. Changing the constant in CalcTrue requires changing it here too.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                    AddEquationToLog("{6} = {7} * (180.0*{8}) = {7} * (180.0*{9}) = {5}{10}{5}",
                        new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_we),
                    TimesFactor.ToSmartString(DataType.Integer),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size),
                    w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                        "Sec. J2.2b", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 180.0*{7} = 180.0*{8} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~" ,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_we),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size),
                    w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. J2.2b", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Logs the unscaled branch, where L_we equals L_w, or L_w times TimesFactor.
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
            // The comparison is strict, against 300 plus MathEx.ZERO. Under double division, a
            // w_size of zero with positive L_w yields infinity and true, and 0/0 yields NaN and
            // false. Example: L_w 90 and w_size 0.25 give 360, so the result is true.
            bool Result = ((L_w / w_size) > 300.0 + MathEx.ZERO);
            if (IsLogginActive())
            {
                WriteConditionToLog(L_w, w_size, Result);
            }

            return Result;
        }

        public static double CalcTrue(double w_size)
        {
            // Once the ratio exceeds 300, the length comes from the weld size alone, independent
            // of L_w. Example: w_size 0.25 gives 45, half the 90 used above.
            double L_we = 180.0*w_size;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, w_size, L_we);
            }
            return L_we;
        }

        public static double CalcTrue(double TimesFactor, double w_size)
        {
            // TimesFactor scales 180*w_size; with a factor of 2 and w_size 0.25, the result is 90.
            double L_we = TimesFactor * 180.0 * w_size;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, w_size, L_we);
            }
            return L_we;
        }

        public static double CalcFalse(double L_w)
        {
            // Returns L_w unchanged, while still logging this branch.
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
